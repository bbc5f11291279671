/*
 * Shows one electronic-invoice header record inside a GeneXus web component, keyed by a company
 * id, a registration date and a header id. The component is entered either through execute, which
 * stores the three keys and runs the web cycle, or through an HTTP request whose first parameter
 * INITWEB inspects to choose a dynamic call, a dynamic-component render, an Ajax event or a plain
 * request. webExecute builds the controls once, runs INITWEB, then PA1G2 and WS1G2, and finally
 * writes a JSON reply or a redirect for Ajax requests. Record values sit in fields prefixed A, and
 * the shorter-lived request state sits in the flag and prefix fields that INITWEB and webExecute
 * share.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs {
    public partial class facturaelectronicageneral : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState {
        /// <summary>
        /// INITWEB reads and dispatches the request parameters only while this is zero, so a
        /// nonzero value makes it skip parameter parsing entirely.
        /// </summary>
        private short nGotPars;
        /// <summary>
        /// Set to 1 whenever Ajax validation fails in INITWEB; webExecute then skips WS1G2 and the
        /// Ajax response output, leaving only cleanup.
        /// </summary>
        private short GxWebError;
        /// <summary>
        /// Raised to 1 only on the dyncomponent path of INITWEB; if it is still zero after WS1G2 on
        /// a non-Ajax call, webExecute throws instead of letting the component run standalone.
        /// </summary>
        private short nDynComponent;
        /// <summary>
        /// webExecute calls createObjects and initialize only while this is zero, so the combo
        /// boxes and checkboxes are built once per instance.
        /// </summary>
        private short initialized;
        private short nGXWrapped;
        private short wbEnd;
        private short wbStart;
        private short nDraw;
        private short nDoneStart;
        private short nDonePA;
        private short gxcookieaux;
        /// <summary>
        /// Each short field from here down to A224FECabAptaResumen has a bool partner with the same
        /// number and an n prefix, such as n4FEIDDocTipoCFE for this one.
        /// </summary>
        private short A4FEIDDocTipoCFE;
        private short A404FECFTipoDocMdte;
        private short A341FENroOrdIdEE;
        private short A340FENroOrdId;
        private short A324FEFacturaSincronizada;
        private short A313FEIDDocViaTransp;
        private short A312FEIDDocModVenta;
        private short A310FEFacturaEsExterna;
        private short A225FECabSuperaTope;
        private short A224FECabAptaResumen;
        /// <summary>
        /// Visibility settings for the key and file-name edit controls, held as ints rather than
        /// bools.
        /// </summary>
        private int edtEmpresaId_Visible;
        private int edtFEFechaAlta_Visible;
        private int edtFECabId_Visible;
        private int edtFEQRImageName_Visible;
        private int edtFEQRImageType_Visible;
        private int edtFEPDFName_Visible;
        private int edtFEPDFType_Visible;
        private int A6FEIDDocNro;
        private int idxLst;
        /// <summary>
        /// First key of the displayed record; execute copies it from its first argument, and the
        /// dyncomponent path parses it from the request with NumberUtil.Val and truncates it to
        /// long.
        /// </summary>
        private long A1EmpresaId;
        /// <summary>
        /// Third key of the record, filled the same two ways as A1EmpresaId, and echoed back to the
        /// client with a 15-digit picture instead of 18.
        /// </summary>
        private long A3FECabId;
        private long wcpOA1EmpresaId;
        private long wcpOA3FECabId;
        private long A428FECorreoReceptorMailMensajeID;
        private long A403FECFRucEmisor;
        private long A236SobreEEId;
        private long AV7EmpresaId;
        private long AV9FECabId;
        private decimal A433FETOTMntTotCredFisc;
        private decimal A55FETOTMntPagar;
        /// <summary>
        /// Holds the first request parameter after DecryptAjaxCall so that INITWEB can compare it
        /// with the dyncall, dyncomponent and gxajaxEvt markers.
        /// </summary>
        private string gxfirstwebparm;
        /// <summary>
        /// Keeps the first parameter exactly as received, so the plain-request branch of INITWEB
        /// can put it back after the decrypted copy has been compared.
        /// </summary>
        private string gxfirstwebparm_bkp;
        /// <summary>
        /// Empty when the component is the top-level object; both the parameterless constructor and
        /// INITWEB set the Classic theme only then, and INITWEB parses the request parameters only
        /// then. SetPrefix is what makes it non-empty.
        /// </summary>
        private string sPrefix;
        /// <summary>
        /// Read from the request on the dyncomponent path and passed as the first value to
        /// componentprepare, together with sSFPrefix and the three keys.
        /// </summary>
        private string sCompPrefix;
        private string sSFPrefix;
        /// <summary>
        /// Assigned the fixed program name in webExecute just before WS1G2 runs.
        /// </summary>
        private string AV16Pgmname;
        private string sDynURL;
        private string FormProcess;
        private string GX_FocusControl;
        private string ClassString;
        private string StyleString;
        private string edtEmpresaId_Internalname;
        private string edtEmpresaId_Jsonclick;
        private string edtFEFechaAlta_Internalname;
        private string edtFEFechaAlta_Jsonclick;
        private string edtFECabId_Internalname;
        private string edtFECabId_Jsonclick;
        private string edtFEQRImageName_Internalname;
        private string edtFEQRImageName_Jsonclick;
        private string edtFEQRImageType_Internalname;
        private string edtFEQRImageType_Jsonclick;
        private string edtFEPDFName_Internalname;
        private string edtFEPDFName_Jsonclick;
        private string edtFEPDFType_Internalname;
        private string edtFEPDFType_Jsonclick;
        private string sXEvt;
        private string sEvt;
        private string EvtGridId;
        private string EvtRowId;
        private string sEvtType;
        private string GXKey;
        private string A103FECabEstadoFactura;
        private string A232FEEstadoEntreEmpresas;
        private string chkFERespuestaConfirmada_Internalname;
        private string chkFECorreoReceptorPDFEnviado_Internalname;
        private string scmdbuf;
        private string edtFEPDF_Filename;
        private string edtFEQRImage_Filename;
        private string edtFEPDF_Filetype;
        private string edtFEPDF_Internalname;
        private string edtFEQRImage_Filetype;
        private string edtFEQRImage_Internalname;
        private string A344FEFinInterfase;
        private string cmbFEIDDocTipoCFE_Internalname;
        private string edtFEIDDocNro_Internalname;
        private string edtFEIDDocSerie_Internalname;
        private string edtFEIDDocFchEmis_Internalname;
        private string edtFERECRznSocRecep_Internalname;
        private string edtFETOTMntPagar_Internalname;
        private string cmbFECabEstadoFactura_Internalname;
        private string edtFECabAptaResumen_Internalname;
        private string edtFECabSuperaTope_Internalname;
        private string edtFEError_Internalname;
        private string edtFEHash_Internalname;
        private string cmbFEEstadoEntreEmpresas_Internalname;
        private string edtSobreEEId_Internalname;
        private string edtFEQRLink_Internalname;
        private string edtFERECPaisRecep_Internalname;
        private string edtFERECLugarDestEnt_Internalname;
        private string edtFERECCompraId_Internalname;
        private string edtFEFacturaEsExterna_Internalname;
        private string edtFEIDDocClauVenta_Internalname;
        private string edtFEIDDocModVenta_Internalname;
        private string edtFEIDDocViaTransp_Internalname;
        private string edtFEFacturaIdUnico_Internalname;
        private string edtFEFacturaSincronizada_Internalname;
        private string edtFENroOrdId_Internalname;
        private string edtFENroOrdIdEE_Internalname;
        private string edtFEFinInterfase_Internalname;
        private string edtFEIDUnico_Internalname;
        private string edtFECFRucEmisor_Internalname;
        private string edtFECFTipoDocMdte_Internalname;
        private string edtFECFPais_Internalname;
        private string edtFECFDocMdte_Internalname;
        private string edtFECFNombreMdte_Internalname;
        private string edtFECorreoReceptorPDF_Internalname;
        private string edtFECorreoReceptorMailMensajeID_Internalname;
        private string edtFETOTMntTotCredFisc_Internalname;
        private string edtFEIDDocInfoAdicionalDoc_Internalname;
        private string edtFEEMIInfoAdicionalEmisor_Internalname;
        private string sStyleString;
        private string tblTbl2_Internalname;
        private string lblTextblockfeiddoctipocfe_Internalname;
        private string lblTextblockfeiddoctipocfe_Jsonclick;
        private string cmbFEIDDocTipoCFE_Jsonclick;
        private string lblTextblockfeiddocnro_Internalname;
        private string lblTextblockfeiddocnro_Jsonclick;
        private string edtFEIDDocNro_Jsonclick;
        private string lblTextblockfeiddocserie_Internalname;
        private string lblTextblockfeiddocserie_Jsonclick;
        private string edtFEIDDocSerie_Jsonclick;
        private string lblTextblockfeiddocfchemis_Internalname;
        private string lblTextblockfeiddocfchemis_Jsonclick;
        private string edtFEIDDocFchEmis_Jsonclick;
        private string lblTextblockferecrznsocrecep_Internalname;
        private string lblTextblockferecrznsocrecep_Jsonclick;
        private string edtFERECRznSocRecep_Jsonclick;
        private string lblTextblockfetotmntpagar_Internalname;
        private string lblTextblockfetotmntpagar_Jsonclick;
        private string edtFETOTMntPagar_Jsonclick;
        private string lblTextblockfecabestadofactura_Internalname;
        private string lblTextblockfecabestadofactura_Jsonclick;
        private string cmbFECabEstadoFactura_Jsonclick;
        private string lblTextblockfecabaptaresumen_Internalname;
        private string lblTextblockfecabaptaresumen_Jsonclick;
        private string edtFECabAptaResumen_Jsonclick;
        private string lblTextblockfecabsuperatope_Internalname;
        private string lblTextblockfecabsuperatope_Jsonclick;
        private string edtFECabSuperaTope_Jsonclick;
        private string lblTextblockfeerror_Internalname;
        private string lblTextblockfeerror_Jsonclick;
        private string lblTextblockfehash_Internalname;
        private string lblTextblockfehash_Jsonclick;
        private string edtFEHash_Jsonclick;
        private string lblTextblockfeestadoentreempresas_Internalname;
        private string lblTextblockfeestadoentreempresas_Jsonclick;
        private string cmbFEEstadoEntreEmpresas_Jsonclick;
        private string lblTextblocksobreeeid_Internalname;
        private string lblTextblocksobreeeid_Jsonclick;
        private string edtSobreEEId_Jsonclick;
        private string lblTextblockfeqrlink_Internalname;
        private string lblTextblockfeqrlink_Jsonclick;
        private string lblTextblockferecpaisrecep_Internalname;
        private string lblTextblockferecpaisrecep_Jsonclick;
        private string edtFERECPaisRecep_Jsonclick;
        private string lblTextblockfereclugardestent_Internalname;
        private string lblTextblockfereclugardestent_Jsonclick;
        private string edtFERECLugarDestEnt_Jsonclick;
        private string lblTextblockfereccompraid_Internalname;
        private string lblTextblockfereccompraid_Jsonclick;
        private string edtFERECCompraId_Jsonclick;
        private string lblTextblockfefacturaesexterna_Internalname;
        private string lblTextblockfefacturaesexterna_Jsonclick;
        private string edtFEFacturaEsExterna_Jsonclick;
        private string lblTextblockfeiddocclauventa_Internalname;
        private string lblTextblockfeiddocclauventa_Jsonclick;
        private string edtFEIDDocClauVenta_Jsonclick;
        private string lblTextblockfeiddocmodventa_Internalname;
        private string lblTextblockfeiddocmodventa_Jsonclick;
        private string edtFEIDDocModVenta_Jsonclick;
        private string lblTextblockfeiddocviatransp_Internalname;
        private string lblTextblockfeiddocviatransp_Jsonclick;
        private string edtFEIDDocViaTransp_Jsonclick;
        private string lblTextblockfeqrimage_Internalname;
        private string lblTextblockfeqrimage_Jsonclick;
        private string edtFEQRImage_Contenttype;
        private string edtFEQRImage_Parameters;
        private string edtFEQRImage_Jsonclick;
        private string lblTextblockfefacturaidunico_Internalname;
        private string lblTextblockfefacturaidunico_Jsonclick;
        private string lblTextblockfefacturasincronizada_Internalname;
        private string lblTextblockfefacturasincronizada_Jsonclick;
        private string edtFEFacturaSincronizada_Jsonclick;
        private string lblTextblockfenroordid_Internalname;
        private string lblTextblockfenroordid_Jsonclick;
        private string edtFENroOrdId_Jsonclick;
        private string lblTextblockfenroordidee_Internalname;
        private string lblTextblockfenroordidee_Jsonclick;
        private string edtFENroOrdIdEE_Jsonclick;
        private string lblTextblockfefininterfase_Internalname;
        private string lblTextblockfefininterfase_Jsonclick;
        private string edtFEFinInterfase_Jsonclick;
        private string lblTextblockfeidunico_Internalname;
        private string lblTextblockfeidunico_Jsonclick;
        private string lblTextblockferespuestaconfirmada_Internalname;
        private string lblTextblockferespuestaconfirmada_Jsonclick;
        private string lblTextblockfecfrucemisor_Internalname;
        private string lblTextblockfecfrucemisor_Jsonclick;
        private string edtFECFRucEmisor_Jsonclick;
        private string lblTextblockfecftipodocmdte_Internalname;
        private string lblTextblockfecftipodocmdte_Jsonclick;
        private string edtFECFTipoDocMdte_Jsonclick;
        private string lblTextblockfecfpais_Internalname;
        private string lblTextblockfecfpais_Jsonclick;
        private string edtFECFPais_Jsonclick;
        private string lblTextblockfecfdocmdte_Internalname;
        private string lblTextblockfecfdocmdte_Jsonclick;
        private string edtFECFDocMdte_Jsonclick;
        private string lblTextblockfecfnombremdte_Internalname;
        private string lblTextblockfecfnombremdte_Jsonclick;
        private string edtFECFNombreMdte_Jsonclick;
        private string lblTextblockfepdf_Internalname;
        private string lblTextblockfepdf_Jsonclick;
        private string edtFEPDF_Contenttype;
        private string edtFEPDF_Parameters;
        private string edtFEPDF_Jsonclick;
        private string lblTextblockfecorreoreceptorpdf_Internalname;
        private string lblTextblockfecorreoreceptorpdf_Jsonclick;
        private string edtFECorreoReceptorPDF_Jsonclick;
        private string lblTextblockfecorreoreceptorpdfenviado_Internalname;
        private string lblTextblockfecorreoreceptorpdfenviado_Jsonclick;
        private string lblTextblockfecorreoreceptormailmensajeid_Internalname;
        private string lblTextblockfecorreoreceptormailmensajeid_Jsonclick;
        private string edtFECorreoReceptorMailMensajeID_Jsonclick;
        private string lblTextblockfetotmnttotcredfisc_Internalname;
        private string lblTextblockfetotmnttotcredfisc_Jsonclick;
        private string edtFETOTMntTotCredFisc_Jsonclick;
        private string lblTextblockfeiddocinfoadicionaldoc_Internalname;
        private string lblTextblockfeiddocinfoadicionaldoc_Jsonclick;
        private string edtFEIDDocInfoAdicionalDoc_Jsonclick;
        private string lblTextblockfeemiinfoadicionalemisor_Internalname;
        private string lblTextblockfeemiinfoadicionalemisor_Jsonclick;
        private string edtFEEMIInfoAdicionalEmisor_Jsonclick;
        private string sCtrlA1EmpresaId;
        private string sCtrlA2FEFechaAlta;
        private string sCtrlA3FECabId;
        /// <summary>
        /// Second key of the record; on the dyncomponent path it is parsed with ParseDateParm and
        /// echoed to the client formatted with the picture 99/99/99.
        /// </summary>
        private DateTime A2FEFechaAlta;
        private DateTime wcpOA2FEFechaAlta;
        private DateTime A7FEIDDocFchEmis;
        private DateTime AV8FEFechaAlta;
        /// <summary>
        /// Cleared in INITWEB before the first parameter is read.
        /// </summary>
        private bool entryPointCalled;
        private bool wbLoad;
        private bool Rfr0gs;
        private bool wbErr;
        private bool n4FEIDDocTipoCFE;
        private bool n103FECabEstadoFactura;
        private bool n232FEEstadoEntreEmpresas;
        private bool n421FEPDFName;
        private bool n316FEQRImageType;
        private bool n422FEPDFType;
        private bool n315FEQRImageName;
        private bool n436FEEMIInfoAdicionalEmisor;
        private bool n435FEIDDocInfoAdicionalDoc;
        private bool n433FETOTMntTotCredFisc;
        private bool n428FECorreoReceptorMailMensajeID;
        private bool A427FECorreoReceptorPDFEnviado;
        private bool n427FECorreoReceptorPDFEnviado;
        private bool n426FECorreoReceptorPDF;
        private bool n407FECFNombreMdte;
        private bool n406FECFDocMdte;
        private bool n405FECFPais;
        private bool n404FECFTipoDocMdte;
        private bool n403FECFRucEmisor;
        private bool A384FERespuestaConfirmada;
        private bool n384FERespuestaConfirmada;
        private bool n378FEIDUnico;
        private bool n344FEFinInterfase;
        private bool n341FENroOrdIdEE;
        private bool n340FENroOrdId;
        private bool n324FEFacturaSincronizada;
        private bool n321FEFacturaIdUnico;
        private bool n313FEIDDocViaTransp;
        private bool n312FEIDDocModVenta;
        private bool n311FEIDDocClauVenta;
        private bool n310FEFacturaEsExterna;
        private bool n298FERECCompraId;
        private bool n297FERECLugarDestEnt;
        private bool n296FERECPaisRecep;
        private bool n259FEQRLink;
        private bool n236SobreEEId;
        private bool n231FEHash;
        private bool n154FEError;
        private bool n225FECabSuperaTope;
        private bool n224FECabAptaResumen;
        private bool n55FETOTMntPagar;
        private bool n28FERECRznSocRecep;
        private bool n7FEIDDocFchEmis;
        private bool n5FEIDDocSerie;
        private bool n6FEIDDocNro;
        private bool n420FEPDF;
        private bool n314FEQRImage;
        private bool returnInSub;
        private bool AV5IsAuthorized;
        private string A315FEQRImageName;
        private string A316FEQRImageType;
        private string A421FEPDFName;
        private string A422FEPDFType;
        private string A436FEEMIInfoAdicionalEmisor;
        private string A435FEIDDocInfoAdicionalDoc;
        private string A426FECorreoReceptorPDF;
        private string A407FECFNombreMdte;
        private string A406FECFDocMdte;
        private string A405FECFPais;
        private string A378FEIDUnico;
        private string A321FEFacturaIdUnico;
        private string A311FEIDDocClauVenta;
        private string A298FERECCompraId;
        private string A297FERECLugarDestEnt;
        private string A296FERECPaisRecep;
        private string A259FEQRLink;
        private string A231FEHash;
        private string A154FEError;
        private string A28FERECRznSocRecep;
        private string A5FEIDDocSerie;
        private string A420FEPDF;
        private string A314FEQRImage;
        private global::GxFile gxblobfileaux;
        private GeneXus.Http.GXWebForm Form;
        /// <summary>
        /// The data store named Default, fetched in both constructors from whichever context the
        /// instance uses.
        /// </summary>
        private GeneXus.Data.IGxDataStore dsDefault;
        /// <summary>
        /// The three combo boxes and the two checkboxes that follow are created in createObjects,
        /// which runs only on the first webExecute of an instance.
        /// </summary>
        private GeneXus.WebControls.GXCombobox cmbFEIDDocTipoCFE;
        private GeneXus.WebControls.GXCombobox cmbFECabEstadoFactura;
        private GeneXus.WebControls.GXCombobox cmbFEEstadoEntreEmpresas;
        private GeneXus.WebControls.GXCheckbox chkFERespuestaConfirmada;
        private GeneXus.WebControls.GXCheckbox chkFECorreoReceptorPDFEnviado;
        private GeneXus.Data.NTier.IDataStoreProvider pr_default;
        /// <summary>
        /// Array buffers that mirror the record fields under the H001G2 prefix: each typed array
        /// has a bool array named with the same number and an n prefix, matching the A field and n
        /// flag pairs above.
        /// </summary>
        private long[] H001G2_A1EmpresaId;
        private DateTime[] H001G2_A2FEFechaAlta;
        private long[] H001G2_A3FECabId;
        private string[] H001G2_A421FEPDFName;
        private bool[] H001G2_n421FEPDFName;
        private string[] H001G2_A316FEQRImageType;
        private bool[] H001G2_n316FEQRImageType;
        private string[] H001G2_A422FEPDFType;
        private bool[] H001G2_n422FEPDFType;
        private string[] H001G2_A315FEQRImageName;
        private bool[] H001G2_n315FEQRImageName;
        private string[] H001G2_A436FEEMIInfoAdicionalEmisor;
        private bool[] H001G2_n436FEEMIInfoAdicionalEmisor;
        private string[] H001G2_A435FEIDDocInfoAdicionalDoc;
        private bool[] H001G2_n435FEIDDocInfoAdicionalDoc;
        private decimal[] H001G2_A433FETOTMntTotCredFisc;
        private bool[] H001G2_n433FETOTMntTotCredFisc;
        private long[] H001G2_A428FECorreoReceptorMailMensajeID;
        private bool[] H001G2_n428FECorreoReceptorMailMensajeID;
        private bool[] H001G2_A427FECorreoReceptorPDFEnviado;
        private bool[] H001G2_n427FECorreoReceptorPDFEnviado;
        private string[] H001G2_A426FECorreoReceptorPDF;
        private bool[] H001G2_n426FECorreoReceptorPDF;
        private string[] H001G2_A407FECFNombreMdte;
        private bool[] H001G2_n407FECFNombreMdte;
        private string[] H001G2_A406FECFDocMdte;
        private bool[] H001G2_n406FECFDocMdte;
        private string[] H001G2_A405FECFPais;
        private bool[] H001G2_n405FECFPais;
        private short[] H001G2_A404FECFTipoDocMdte;
        private bool[] H001G2_n404FECFTipoDocMdte;
        private long[] H001G2_A403FECFRucEmisor;
        private bool[] H001G2_n403FECFRucEmisor;
        private bool[] H001G2_A384FERespuestaConfirmada;
        private bool[] H001G2_n384FERespuestaConfirmada;
        private string[] H001G2_A378FEIDUnico;
        private bool[] H001G2_n378FEIDUnico;
        private string[] H001G2_A344FEFinInterfase;
        private bool[] H001G2_n344FEFinInterfase;
        private short[] H001G2_A341FENroOrdIdEE;
        private bool[] H001G2_n341FENroOrdIdEE;
        private short[] H001G2_A340FENroOrdId;
        private bool[] H001G2_n340FENroOrdId;
        private short[] H001G2_A324FEFacturaSincronizada;
        private bool[] H001G2_n324FEFacturaSincronizada;
        private string[] H001G2_A321FEFacturaIdUnico;
        private bool[] H001G2_n321FEFacturaIdUnico;
        private short[] H001G2_A313FEIDDocViaTransp;
        private bool[] H001G2_n313FEIDDocViaTransp;
        private short[] H001G2_A312FEIDDocModVenta;
        private bool[] H001G2_n312FEIDDocModVenta;
        private string[] H001G2_A311FEIDDocClauVenta;
        private bool[] H001G2_n311FEIDDocClauVenta;
        private short[] H001G2_A310FEFacturaEsExterna;
        private bool[] H001G2_n310FEFacturaEsExterna;
        private string[] H001G2_A298FERECCompraId;
        private bool[] H001G2_n298FERECCompraId;
        private string[] H001G2_A297FERECLugarDestEnt;
        private bool[] H001G2_n297FERECLugarDestEnt;
        private string[] H001G2_A296FERECPaisRecep;
        private bool[] H001G2_n296FERECPaisRecep;
        private string[] H001G2_A259FEQRLink;
        private bool[] H001G2_n259FEQRLink;
        private long[] H001G2_A236SobreEEId;
        private bool[] H001G2_n236SobreEEId;
        private string[] H001G2_A232FEEstadoEntreEmpresas;
        private bool[] H001G2_n232FEEstadoEntreEmpresas;
        private string[] H001G2_A231FEHash;
        private bool[] H001G2_n231FEHash;
        private string[] H001G2_A154FEError;
        private bool[] H001G2_n154FEError;
        private short[] H001G2_A225FECabSuperaTope;
        private bool[] H001G2_n225FECabSuperaTope;
        private short[] H001G2_A224FECabAptaResumen;
        private bool[] H001G2_n224FECabAptaResumen;
        private string[] H001G2_A103FECabEstadoFactura;
        private bool[] H001G2_n103FECabEstadoFactura;
        private decimal[] H001G2_A55FETOTMntPagar;
        private bool[] H001G2_n55FETOTMntPagar;
        private string[] H001G2_A28FERECRznSocRecep;
        private bool[] H001G2_n28FERECRznSocRecep;
        private DateTime[] H001G2_A7FEIDDocFchEmis;
        private bool[] H001G2_n7FEIDDocFchEmis;
        private string[] H001G2_A5FEIDDocSerie;
        private bool[] H001G2_n5FEIDDocSerie;
        private int[] H001G2_A6FEIDDocNro;
        private bool[] H001G2_n6FEIDDocNro;
        private short[] H001G2_A4FEIDDocTipoCFE;
        private bool[] H001G2_n4FEIDDocTipoCFE;
        private string[] H001G2_A420FEPDF;
        private bool[] H001G2_n420FEPDF;
        private string[] H001G2_A314FEQRImage;
        private bool[] H001G2_n314FEQRImage;
        private GeneXus.Application.msglist BackMsgLst;
        private GeneXus.Application.msglist LclMsgLst;
        private GeneXus.Http.Server.GxHttpRequest AV13HTTPRequest;
        private GeneXus.Http.IGxSession AV12Session;
        private SdtTransactionContext AV10TrnContext;
        private SdtTransactionContext_Attribute AV11TrnContextAtt;

        /// <summary>
        /// Runs as the main object: builds its own GxContext and loads the data stores into it
        /// before asking for the Default store, since GetDataStore reads from that freshly loaded
        /// context.
        /// </summary>
        public facturaelectronicageneral() {
            context = new GeneXus.Application.GxContext();
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
            dsDefault = context.GetDataStore("Default");
            IsMain = true;
            // sPrefix has not been set by SetPrefix yet at this point, so the theme choice here
            // follows the same empty-prefix rule that INITWEB applies.
            if (StringUtil.Len(sPrefix) == 0) context.SetDefaultTheme("Classic");
        }

        /// <summary>
        /// Runs as a nested object: takes the caller's context and its Default store without
        /// loading the data stores again, and marks IsMain false.
        /// </summary>
        public facturaelectronicageneral(GeneXus.Application.IGxContext context) {
            this.context = context;
            IsMain = false;
            dsDefault = context.GetDataStore("Default");
        }

        public void release() {
        }

        /// <summary>
        /// Stores the three keys in the record fields in order, company id then registration date
        /// then header id, before starting the web cycle, so every step of webExecute sees them
        /// already set.
        /// </summary>
        public void execute(long aP0_EmpresaId, DateTime aP1_FEFechaAlta, long aP2_FECabId) {
            this.A1EmpresaId = aP0_EmpresaId;
            this.A2FEFechaAlta = aP1_FEFechaAlta;
            this.A3FECabId = aP2_FECabId;
            executePrivate();
        }

        /// <summary>
        /// Marks the call as dynamic by clearing isStatic, then hands control to webExecute.
        /// </summary>
        private void executePrivate() {
            isStatic = false;
            webExecute();
        }

        /// <summary>
        /// Any non-empty prefix stops INITWEB from setting the theme and from parsing request
        /// parameters, because the component is then drawn inside a parent.
        /// </summary>
        public override void SetPrefix(string sPPrefix) {
            sPrefix = sPPrefix;
        }
        /// <summary>
        /// Builds the combo boxes and checkboxes that the rest of the component fills and draws;
        /// webExecute calls it only while initialized is zero.
        /// </summary>
        protected override void createObjects() {
            cmbFEIDDocTipoCFE = new GeneXus.WebControls.GXCombobox();
            cmbFECabEstadoFactura = new GeneXus.WebControls.GXCombobox();
            cmbFEEstadoEntreEmpresas = new GeneXus.WebControls.GXCombobox();
            chkFERespuestaConfirmada = new GeneXus.WebControls.GXCheckbox();
            chkFECorreoReceptorPDFEnviado = new GeneXus.WebControls.GXCheckbox();
        }

        /// <summary>
        /// Sets the theme and the control properties, then, for a top-level component that has not
        /// read its parameters, dispatches on the first request parameter. dyncall and dyncomponent
        /// are handled fully here and return; gxajaxEvt and a plain request only settle which value
        /// gxfirstwebparm keeps. Every failed IsValidAjaxCall sets GxWebError to 1 and returns,
        /// which makes webExecute skip WS1G2.
        /// </summary>
        protected void INITWEB() {
            if (StringUtil.Len(sPrefix) == 0) {
                context.SetDefaultTheme("Classic");
            }
            initialize_properties();
            // The parsing below runs only for a top-level component, because a nested one receives
            // its keys from its parent instead of from the request.
            if (StringUtil.Len(sPrefix) == 0) {
                if (nGotPars == 0) {
                    entryPointCalled = false;
                    gxfirstwebparm = GetNextPar();
                    gxfirstwebparm_bkp = gxfirstwebparm;
                    // The comparisons below work on the decrypted value, while gxfirstwebparm_bkp
                    // still holds the raw parameter for the plain-request case.
                    gxfirstwebparm = DecryptAjaxCall(gxfirstwebparm);
                    // A dyncall puts the component in Ajax call mode and passes the next parameter
                    // to dyncall; because of that mode, webExecute skips PA1G2, WS1G2 and the
                    // response output.
                    if (StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0) {
                        setAjaxCallMode();
                        if (IsValidAjaxCall(true)) {
                            dyncall(GetNextPar());
                        } else {
                            GxWebError = 1;
                        }
                        // Returns whether or not validation passed, so no other branch runs after
                        // a dyncall.
                        return;
                    }
                    else if (StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0) {
                        // Renders the component on its own for an Ajax event. GetNextPar is called
                        // in a fixed order: component prefix, subfile prefix, company id, date,
                        // header id. Changing that order would put the keys into the wrong fields.
                        setAjaxEventMode();
                        if (IsValidAjaxCall(true)) {
                            nDynComponent = 1;
                            sCompPrefix = GetNextPar();
                            sSFPrefix = GetNextPar();
                            // For example a parameter "42" gives 42 here, and Str(42, 18, 0) pads
                            // it to 18 characters, which LTrim cuts back to "42" before it is sent
                            // back to the client.
                            A1EmpresaId = (long)(NumberUtil.Val(GetNextPar(), "."));
                            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1EmpresaId", StringUtil.LTrim(StringUtil.Str(A1EmpresaId, 18, 0)));
                            A2FEFechaAlta = context.localUtil.ParseDateParm(GetNextPar());
                            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2FEFechaAlta", context.localUtil.Format(A2FEFechaAlta, "99/99/99"));
                            A3FECabId = (long)(NumberUtil.Val(GetNextPar(), "."));
                            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A3FECabId", StringUtil.LTrim(StringUtil.Str(A3FECabId, 15, 0)));
                            // Prepares, starts and draws the component in that order; the draw is
                            // wrapped in ajax_rspStartCmp and ajax_rspEndCmp so its output is sent
                            // as this component's part of the Ajax reply.
                            setjustcreated();
                            componentprepare(new object[] {sCompPrefix,sSFPrefix,A1EmpresaId,A2FEFechaAlta,A3FECabId});
                            componentstart();
                            context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                            componentdraw();
                            context.httpAjaxContext.ajax_rspEndCmp();
                        } else {
                            GxWebError = 1;
                        }
                        return;
                    }
                    else {
                      // For an Ajax event the real first parameter comes next, so gxfirstwebparm
                      // is replaced by the following request value.
                      if (StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0) {
                          setAjaxEventMode();
                          if (IsValidAjaxCall(true)) {
                              gxfirstwebparm = GetNextPar();
                          } else {
                              GxWebError = 1;
                              return;
                          }
                      } else {
                          // A plain request passes IsValidAjaxCall(false), and then the parameter
                          // goes back to its value as received, undoing the DecryptAjaxCall
                          // result.
                          if (IsValidAjaxCall(false)) {
                              gxfirstwebparm = gxfirstwebparm_bkp;
                          } else {
                              GxWebError = 1;
                              return;
                          }
                      }
                  }
                }
            }
        }

        /// <summary>
        /// Drives one request: one-time setup, parameter dispatch in INITWEB, then, unless INITWEB
        /// switched to Ajax call mode, PA1G2 and WS1G2 followed by the Ajax response. cleanup runs
        /// at the end of each path that returns normally.
        /// </summary>
        public override void webExecute() {
            // createObjects comes before initialize so that the controls exist when the initial
            // values are set.
            if (initialized == 0) {
                createObjects();
                initialize();
            }
            INITWEB();
            if (!isAjaxCallMode()) {
                PA1G2();
                // Skipped when INITWEB flagged an error or entered Ajax call mode, so no page work
                // runs for a rejected or dyncall request.
                if ((GxWebError == 0) && (!isAjaxCallMode())) {
                    AV16Pgmname = "FacturaElectronicaGeneral";
                    context.Gx_err = 0;
                    WS1G2();
                    if (!isAjaxCallMode()) {
                        // Refuses a non-Ajax run unless the dyncomponent path set nDynComponent,
                        // so the component cannot run as a standalone page.
                        if (nDynComponent == 0) {
                            throw new System.Net.WebException("WebComponent is not allowed to run");
                        }
                    }
                }
                // Only Ajax requests without an error get output here; an empty wjLoc means no
                // redirect was asked for, so the JSON built in the context is written out, and
                // otherwise the headers are rendered before the redirect and the queued Ajax
                // commands are sent.
                if ((GxWebError == 0) && context.isAjaxRequest()) {
                    enableOutput();
                    if (!context.isAjaxRequest()) {
                        context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
                    }
                    if (string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc))) {
                        context.GX_webresponse.AddString(context.getJSONResponse());
                    }
                    else {
                        if (context.isAjaxRequest()) {
                            disableOutput();
                        }
                        RenderHtmlHeaders();
                        context.Redirect( context.wjLoc);
                        context.DispatchAjaxCommands();
                    }
                }
            }
            // Runs after the dyncall path, after the error paths and after a normal render alike,
            // so resources are released however the request ended, unless the exception above was
            // thrown.
            cleanup();
        }

        /// <summary>
        /// Writes the standard HTML headers using the form's meta and meta-equivalent collections;
        /// webExecute calls it just before a redirect.
        /// </summary>
        protected void RenderHtmlHeaders() {
            GxWebStd.gx_html_headers(context, 0, "", "", Form.Meta, Form.Metaequiv);
        }
    }
}
