/*
 * Puts the web component's state into a known starting point: strings become empty, dates become
 * DateTime.MinValue, and the form, message lists, transaction context, HTTP request, session and
 * blob-file helpers are created from the current context. It also allocates the single-element
 * H001G2_ buffers and passes them, in a fixed order, to a DataStoreProvider built over
 * facturaelectronicageneral__default. Arrays are reference types, so anything the provider writes
 * into those buffers can be read back through the H001G2_ fields. The buffers must exist before
 * the provider is built, and AV16Pgmname and context.Gx_err are set last.
 */
using System;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class facturaelectronicageneral : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs as a flat sequence of assignments with no branches, so every field gets the same
      /// value on each call no matter what state came before. Its only reads are from context: the
      /// physical path, the session and the constructors that take context.
      /// </summary>
      public override void initialize( )
      {
         // DateTime.MinValue is the "not set" date used all through this method (AV8FEFechaAlta,
         // A7FEIDDocFchEmis and the date buffer get it too). Code comparing these dates against a
         // real value sees the earliest possible date, not today.
         wcpOA2FEFechaAlta = DateTime.MinValue;
         // gxfirstwebparm and its _bkp copy both start empty, so they agree until something
         // assigns one of them.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         AV16Pgmname = "";
         sDynURL = "";
         FormProcess = "";
         GX_FocusControl = "";
         ClassString = "";
         StyleString = "";
         // The names and types of the QR image and the PDF start empty, matching the empty
         // A314FEQRImage and A420FEPDF values set further down.
         A315FEQRImageName = "";
         A316FEQRImageType = "";
         A421FEPDFName = "";
         A422FEPDFType = "";
         // Creates a new GXWebForm on every call, so no form state is kept from an earlier use of
         // this component.
         Form = new GXWebForm();
         // The event-parsing strings (sXEvt, sEvt, grid and row ids, event type) start empty, so
         // no event is pending after initialization.
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXKey = "";
         A103FECabEstadoFactura = "";
         A232FEEstadoEntreEmpresas = "";
         scmdbuf = "";
         // Each H001G2_ buffer is an array of exactly one element, so it holds one value at index
         // 0 at a time. Value types use new T[1], whose default (0, false, MinValue) is the same
         // as an explicit initializer.
         H001G2_A1EmpresaId = new long[1] ;
         H001G2_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         H001G2_A3FECabId = new long[1] ;
         H001G2_A421FEPDFName = new string[] {""} ;
         // Each value buffer after the first three is followed by a bool buffer with the same name
         // and n in place of A. Every one of these flags starts false.
         H001G2_n421FEPDFName = new bool[] {false} ;
         H001G2_A316FEQRImageType = new string[] {""} ;
         H001G2_n316FEQRImageType = new bool[] {false} ;
         H001G2_A422FEPDFType = new string[] {""} ;
         H001G2_n422FEPDFType = new bool[] {false} ;
         H001G2_A315FEQRImageName = new string[] {""} ;
         H001G2_n315FEQRImageName = new bool[] {false} ;
         H001G2_A436FEEMIInfoAdicionalEmisor = new string[] {""} ;
         H001G2_n436FEEMIInfoAdicionalEmisor = new bool[] {false} ;
         H001G2_A435FEIDDocInfoAdicionalDoc = new string[] {""} ;
         H001G2_n435FEIDDocInfoAdicionalDoc = new bool[] {false} ;
         H001G2_A433FETOTMntTotCredFisc = new decimal[1] ;
         H001G2_n433FETOTMntTotCredFisc = new bool[] {false} ;
         H001G2_A428FECorreoReceptorMailMensajeID = new long[1] ;
         H001G2_n428FECorreoReceptorMailMensajeID = new bool[] {false} ;
         H001G2_A427FECorreoReceptorPDFEnviado = new bool[] {false} ;
         H001G2_n427FECorreoReceptorPDFEnviado = new bool[] {false} ;
         H001G2_A426FECorreoReceptorPDF = new string[] {""} ;
         H001G2_n426FECorreoReceptorPDF = new bool[] {false} ;
         H001G2_A407FECFNombreMdte = new string[] {""} ;
         H001G2_n407FECFNombreMdte = new bool[] {false} ;
         H001G2_A406FECFDocMdte = new string[] {""} ;
         H001G2_n406FECFDocMdte = new bool[] {false} ;
         H001G2_A405FECFPais = new string[] {""} ;
         H001G2_n405FECFPais = new bool[] {false} ;
         H001G2_A404FECFTipoDocMdte = new short[1] ;
         H001G2_n404FECFTipoDocMdte = new bool[] {false} ;
         H001G2_A403FECFRucEmisor = new long[1] ;
         H001G2_n403FECFRucEmisor = new bool[] {false} ;
         H001G2_A384FERespuestaConfirmada = new bool[] {false} ;
         H001G2_n384FERespuestaConfirmada = new bool[] {false} ;
         H001G2_A378FEIDUnico = new string[] {""} ;
         H001G2_n378FEIDUnico = new bool[] {false} ;
         H001G2_A344FEFinInterfase = new string[] {""} ;
         H001G2_n344FEFinInterfase = new bool[] {false} ;
         H001G2_A341FENroOrdIdEE = new short[1] ;
         H001G2_n341FENroOrdIdEE = new bool[] {false} ;
         H001G2_A340FENroOrdId = new short[1] ;
         H001G2_n340FENroOrdId = new bool[] {false} ;
         H001G2_A324FEFacturaSincronizada = new short[1] ;
         H001G2_n324FEFacturaSincronizada = new bool[] {false} ;
         H001G2_A321FEFacturaIdUnico = new string[] {""} ;
         H001G2_n321FEFacturaIdUnico = new bool[] {false} ;
         H001G2_A313FEIDDocViaTransp = new short[1] ;
         H001G2_n313FEIDDocViaTransp = new bool[] {false} ;
         H001G2_A312FEIDDocModVenta = new short[1] ;
         H001G2_n312FEIDDocModVenta = new bool[] {false} ;
         H001G2_A311FEIDDocClauVenta = new string[] {""} ;
         H001G2_n311FEIDDocClauVenta = new bool[] {false} ;
         H001G2_A310FEFacturaEsExterna = new short[1] ;
         H001G2_n310FEFacturaEsExterna = new bool[] {false} ;
         H001G2_A298FERECCompraId = new string[] {""} ;
         H001G2_n298FERECCompraId = new bool[] {false} ;
         H001G2_A297FERECLugarDestEnt = new string[] {""} ;
         H001G2_n297FERECLugarDestEnt = new bool[] {false} ;
         H001G2_A296FERECPaisRecep = new string[] {""} ;
         H001G2_n296FERECPaisRecep = new bool[] {false} ;
         H001G2_A259FEQRLink = new string[] {""} ;
         H001G2_n259FEQRLink = new bool[] {false} ;
         H001G2_A236SobreEEId = new long[1] ;
         H001G2_n236SobreEEId = new bool[] {false} ;
         H001G2_A232FEEstadoEntreEmpresas = new string[] {""} ;
         H001G2_n232FEEstadoEntreEmpresas = new bool[] {false} ;
         H001G2_A231FEHash = new string[] {""} ;
         H001G2_n231FEHash = new bool[] {false} ;
         H001G2_A154FEError = new string[] {""} ;
         H001G2_n154FEError = new bool[] {false} ;
         H001G2_A225FECabSuperaTope = new short[1] ;
         H001G2_n225FECabSuperaTope = new bool[] {false} ;
         H001G2_A224FECabAptaResumen = new short[1] ;
         H001G2_n224FECabAptaResumen = new bool[] {false} ;
         H001G2_A103FECabEstadoFactura = new string[] {""} ;
         H001G2_n103FECabEstadoFactura = new bool[] {false} ;
         H001G2_A55FETOTMntPagar = new decimal[1] ;
         H001G2_n55FETOTMntPagar = new bool[] {false} ;
         H001G2_A28FERECRznSocRecep = new string[] {""} ;
         H001G2_n28FERECRznSocRecep = new bool[] {false} ;
         H001G2_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
         H001G2_n7FEIDDocFchEmis = new bool[] {false} ;
         H001G2_A5FEIDDocSerie = new string[] {""} ;
         H001G2_n5FEIDDocSerie = new bool[] {false} ;
         H001G2_A6FEIDDocNro = new int[1] ;
         H001G2_n6FEIDDocNro = new bool[] {false} ;
         H001G2_A4FEIDDocTipoCFE = new short[1] ;
         H001G2_n4FEIDDocTipoCFE = new bool[] {false} ;
         H001G2_A420FEPDF = new string[] {""} ;
         H001G2_n420FEPDF = new bool[] {false} ;
         H001G2_A314FEQRImage = new string[] {""} ;
         H001G2_n314FEQRImage = new bool[] {false} ;
         // The file names for the PDF and QR image edit controls start empty, before any blob is
         // bound to them.
         edtFEPDF_Filename = "";
         edtFEQRImage_Filename = "";
         // These A-prefixed fields have the same names as the H001G2_ buffers but are separate
         // scalar fields. Their start values match the buffers: empty strings, and MinValue for
         // the date.
         A436FEEMIInfoAdicionalEmisor = "";
         A435FEIDDocInfoAdicionalDoc = "";
         A426FECorreoReceptorPDF = "";
         A407FECFNombreMdte = "";
         A406FECFDocMdte = "";
         A405FECFPais = "";
         A378FEIDUnico = "";
         A344FEFinInterfase = "";
         A321FEFacturaIdUnico = "";
         A311FEIDDocClauVenta = "";
         A298FERECCompraId = "";
         A297FERECLugarDestEnt = "";
         A296FERECPaisRecep = "";
         A259FEQRLink = "";
         A231FEHash = "";
         A154FEError = "";
         A28FERECRznSocRecep = "";
         A7FEIDDocFchEmis = DateTime.MinValue;
         A5FEIDDocSerie = "";
         A420FEPDF = "";
         A314FEQRImage = "";
         // The transaction context, its attribute object and the HTTP request wrapper are built
         // against the same context, so they share its request and session.
         AV10TrnContext = new SdtTransactionContext(context);
         AV13HTTPRequest = new GxHttpRequest( context);
         AV11TrnContextAtt = new SdtTransactionContext_Attribute(context);
         AV8FEFechaAlta = DateTime.MinValue;
         // Keeps the session from the current context. The class implements IRequiresSessionState,
         // which ASP.NET uses to make session state available to the handler.
         AV12Session = context.GetSession();
         sStyleString = "";
         // Every label Jsonclick string from here to the last label starts empty, so no label has
         // a client-side click script until one is assigned.
         lblTextblockfeiddoctipocfe_Jsonclick = "";
         lblTextblockfeiddocnro_Jsonclick = "";
         lblTextblockfeiddocserie_Jsonclick = "";
         lblTextblockfeiddocfchemis_Jsonclick = "";
         lblTextblockferecrznsocrecep_Jsonclick = "";
         lblTextblockfetotmntpagar_Jsonclick = "";
         lblTextblockfecabestadofactura_Jsonclick = "";
         lblTextblockfecabaptaresumen_Jsonclick = "";
         lblTextblockfecabsuperatope_Jsonclick = "";
         lblTextblockfeerror_Jsonclick = "";
         lblTextblockfehash_Jsonclick = "";
         lblTextblockfeestadoentreempresas_Jsonclick = "";
         lblTextblocksobreeeid_Jsonclick = "";
         lblTextblockfeqrlink_Jsonclick = "";
         lblTextblockferecpaisrecep_Jsonclick = "";
         lblTextblockfereclugardestent_Jsonclick = "";
         lblTextblockfereccompraid_Jsonclick = "";
         lblTextblockfefacturaesexterna_Jsonclick = "";
         lblTextblockfeiddocclauventa_Jsonclick = "";
         lblTextblockfeiddocmodventa_Jsonclick = "";
         lblTextblockfeiddocviatransp_Jsonclick = "";
         lblTextblockfeqrimage_Jsonclick = "";
         // The blob helper is rooted at the application's physical path from context, so relative
         // file paths used with it resolve under that directory.
         gxblobfileaux = new GxFile(context.GetPhysicalPath());
         lblTextblockfefacturaidunico_Jsonclick = "";
         lblTextblockfefacturasincronizada_Jsonclick = "";
         lblTextblockfenroordid_Jsonclick = "";
         lblTextblockfenroordidee_Jsonclick = "";
         lblTextblockfefininterfase_Jsonclick = "";
         lblTextblockfeidunico_Jsonclick = "";
         lblTextblockferespuestaconfirmada_Jsonclick = "";
         lblTextblockfecfrucemisor_Jsonclick = "";
         lblTextblockfecftipodocmdte_Jsonclick = "";
         lblTextblockfecfpais_Jsonclick = "";
         lblTextblockfecfdocmdte_Jsonclick = "";
         lblTextblockfecfnombremdte_Jsonclick = "";
         lblTextblockfepdf_Jsonclick = "";
         lblTextblockfecorreoreceptorpdf_Jsonclick = "";
         lblTextblockfecorreoreceptorpdfenviado_Jsonclick = "";
         lblTextblockfecorreoreceptormailmensajeid_Jsonclick = "";
         lblTextblockfetotmnttotcredfisc_Jsonclick = "";
         lblTextblockfeiddocinfoadicionaldoc_Jsonclick = "";
         lblTextblockfeemiinfoadicionalemisor_Jsonclick = "";
         // BackMsgLst and LclMsgLst are two separate message lists, so messages added to one do
         // not show up in the other.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         // The three sCtrl strings start empty, one for each key field: EmpresaId, FEFechaAlta and
         // FECabId.
         sCtrlA1EmpresaId = "";
         sCtrlA2FEFechaAlta = "";
         sCtrlA3FECabId = "";
         // This must come after all the H001G2_ allocations above. The object array captures
         // references to the arrays that exist at this moment, so assigning a new array to one of
         // these fields later would leave the provider writing into the old one. The outer array
         // has one inner array of 93 buffers: the three key buffers (EmpresaId, FEFechaAlta,
         // FECabId) with no flag, then 45 value-and-flag pairs. Their position in this list, not
         // their names, ties each buffer to its slot.
         pr_default = new DataStoreProvider(context, new facturaelectronicageneral__default(),
            new Object[][] {
                new Object[] {
               H001G2_A1EmpresaId, H001G2_A2FEFechaAlta, H001G2_A3FECabId, H001G2_A421FEPDFName, H001G2_n421FEPDFName, H001G2_A316FEQRImageType, H001G2_n316FEQRImageType, H001G2_A422FEPDFType, H001G2_n422FEPDFType, H001G2_A315FEQRImageName,
               H001G2_n315FEQRImageName, H001G2_A436FEEMIInfoAdicionalEmisor, H001G2_n436FEEMIInfoAdicionalEmisor, H001G2_A435FEIDDocInfoAdicionalDoc, H001G2_n435FEIDDocInfoAdicionalDoc, H001G2_A433FETOTMntTotCredFisc, H001G2_n433FETOTMntTotCredFisc, H001G2_A428FECorreoReceptorMailMensajeID, H001G2_n428FECorreoReceptorMailMensajeID, H001G2_A427FECorreoReceptorPDFEnviado,
               H001G2_n427FECorreoReceptorPDFEnviado, H001G2_A426FECorreoReceptorPDF, H001G2_n426FECorreoReceptorPDF, H001G2_A407FECFNombreMdte, H001G2_n407FECFNombreMdte, H001G2_A406FECFDocMdte, H001G2_n406FECFDocMdte, H001G2_A405FECFPais, H001G2_n405FECFPais, H001G2_A404FECFTipoDocMdte,
               H001G2_n404FECFTipoDocMdte, H001G2_A403FECFRucEmisor, H001G2_n403FECFRucEmisor, H001G2_A384FERespuestaConfirmada, H001G2_n384FERespuestaConfirmada, H001G2_A378FEIDUnico, H001G2_n378FEIDUnico, H001G2_A344FEFinInterfase, H001G2_n344FEFinInterfase, H001G2_A341FENroOrdIdEE,
               H001G2_n341FENroOrdIdEE, H001G2_A340FENroOrdId, H001G2_n340FENroOrdId, H001G2_A324FEFacturaSincronizada, H001G2_n324FEFacturaSincronizada, H001G2_A321FEFacturaIdUnico, H001G2_n321FEFacturaIdUnico, H001G2_A313FEIDDocViaTransp, H001G2_n313FEIDDocViaTransp, H001G2_A312FEIDDocModVenta,
               H001G2_n312FEIDDocModVenta, H001G2_A311FEIDDocClauVenta, H001G2_n311FEIDDocClauVenta, H001G2_A310FEFacturaEsExterna, H001G2_n310FEFacturaEsExterna, H001G2_A298FERECCompraId, H001G2_n298FERECCompraId, H001G2_A297FERECLugarDestEnt, H001G2_n297FERECLugarDestEnt, H001G2_A296FERECPaisRecep,
               H001G2_n296FERECPaisRecep, H001G2_A259FEQRLink, H001G2_n259FEQRLink, H001G2_A236SobreEEId, H001G2_n236SobreEEId, H001G2_A232FEEstadoEntreEmpresas, H001G2_n232FEEstadoEntreEmpresas, H001G2_A231FEHash, H001G2_n231FEHash, H001G2_A154FEError,
               H001G2_n154FEError, H001G2_A225FECabSuperaTope, H001G2_n225FECabSuperaTope, H001G2_A224FECabAptaResumen, H001G2_n224FECabAptaResumen, H001G2_A103FECabEstadoFactura, H001G2_n103FECabEstadoFactura, H001G2_A55FETOTMntPagar, H001G2_n55FETOTMntPagar, H001G2_A28FERECRznSocRecep,
               H001G2_n28FERECRznSocRecep, H001G2_A7FEIDDocFchEmis, H001G2_n7FEIDDocFchEmis, H001G2_A5FEIDDocSerie, H001G2_n5FEIDDocSerie, H001G2_A6FEIDDocNro, H001G2_n6FEIDDocNro, H001G2_A4FEIDDocTipoCFE, H001G2_n4FEIDDocTipoCFE, H001G2_A420FEPDF,
               H001G2_n420FEPDF, H001G2_A314FEQRImage, H001G2_n314FEQRImage
               }
            }
         );
         // Replaces the empty value set at the top with the program name literal. The next
         // assignment writes the same literal again, so AV16Pgmname ends as
         // "FacturaElectronicaGeneral".
         AV16Pgmname = "FacturaElectronicaGeneral";
         /* GeneXus formulas. */
         AV16Pgmname = "FacturaElectronicaGeneral";
         // The error code on the shared context is reset last, so code that checks Gx_err after
         // initialization starts from zero and not from a value left by earlier work.
         context.Gx_err = 0;
      }
   }
}
