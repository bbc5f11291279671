/*
 * Drives the request lifecycle of a web component that shows one electronic invoice record,
 * identified by three keys: company id, registration date and header id. A host page can bind it
 * with componentbind and prepare it with componentprepare, which sets the name prefix, initializes
 * and loads the keys. It then calls componentstart or componentprocess, which run WS1G2, and
 * finally componentdraw, which writes the keys to hidden fields and runs WE1G2. getresponse runs
 * PA1G2, WS1G2 and WE1G2 in one pass when the component is served on its own. On a postback,
 * WCParametersGet reads back the hidden `_PARM` and `_CTRL` fields that WCParametersSet wrote.
 * Every entry point swaps the context message list for the component's own list and restores it
 * afterwards.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web.SessionState;
using System.Web.UI;
namespace GeneXus.Programs
{
    public partial class facturaelectronicageneral : GXWebComponent, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Objects are created and initialized before the keys are assigned, so the keys are set
        /// last. Positions 0 to 2 of obj hold the three keys. Convert.ToInt64 accepts any
        /// convertible value, but the cast on slot 1 throws InvalidCastException unless that slot
        /// already holds a DateTime.
        /// </summary>
        public override void setparameters(Object[] obj)
        {
            createObjects();
            initialize();
            A1EmpresaId = Convert.ToInt64(getParm(obj, 0));
            // Str pads the number to 18 characters with no decimals, and LTrim removes the
            // padding, so 42 is sent to the Ajax response as "42".
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1EmpresaId", StringUtil.LTrim(StringUtil.Str(A1EmpresaId, 18, 0)));
            A2FEFechaAlta = (DateTime)getParm(obj, 1);
            // The date goes to the Ajax response as text formatted with the picture "99/99/99",
            // not as a DateTime value.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2FEFechaAlta", context.localUtil.Format(A2FEFechaAlta, "99/99/99"));
            A3FECabId = Convert.ToInt64(getParm(obj, 2));
            // The header id uses a width of 15, unlike the 18 used for the company id. The same
            // width appears wherever this key is formatted in this class.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A3FECabId", StringUtil.LTrim(StringUtil.Str(A3FECabId, 15, 0)));
            return;
        }
        /// <summary>
        /// Serves the component on its own. Output goes through the context, so the returned string
        /// is always empty.
        /// </summary>
        public override String getresponse(String sGXDynURL)
        {
            // An empty prefix means the component is not nested under a parent prefix, so the
            // default theme is applied here.
            if (StringUtil.Len(sPrefix) == 0)
            {
                context.SetDefaultTheme("Classic");
            }
            initialize_properties();
            // Saves the page's message list and installs the local one. The local messages are
            // stored under the prefix before the page's list is restored, and reversing that order
            // would record the page's messages instead.
            BackMsgLst = context.GX_msglist;
            context.GX_msglist = LclMsgLst;
            sDynURL = sGXDynURL;
            nGotPars = 1;
            // Setting nGXWrapped to 1 makes include_jscripts skip adding
            // facturaelectronicageneral.js on this path.
            nGXWrapped = 1;
            // Wrapped mode is switched on for the PA1G2, WS1G2, WE1G2 and cleanup sequence and
            // switched off before the messages are saved.
            context.SetWrapped(true);
            PA1G2();
            WS1G2();
            WE1G2();
            cleanup();
            context.SetWrapped(false);
            SaveComponentMsgList(sPrefix);
            context.GX_msglist = BackMsgLst;
            return "";
        }
        public void responsestatic(String sGXDynURL)
        {
        }
        /// <summary>
        /// Stores the names of the controls that supply each key, from obj positions 0 to 2.
        /// Nothing is stored when the URL was already created. WCParametersSet later writes these
        /// names as `_CTRL` hidden fields.
        /// </summary>
        public override void componentbind(Object[] obj)
        {
            if (IsUrlCreated())
                return;
            sCtrlA1EmpresaId = (string)getParm(obj, 0);
            sCtrlA2FEFechaAlta = (string)getParm(obj, 1);
            sCtrlA3FECabId = (string)getParm(obj, 2);
        }
        public override void componentrestorestate(string sPPrefix, string sPSFPrefix)
        {
            // The full prefix is the parent prefix followed by the grid prefix; for example, "A"
            // and "B" give "AB". Every internal name and hidden field key is built from it.
            sPrefix = sPPrefix + sPSFPrefix;
            PA1G2();
            WCParametersGet();
        }
        /// <summary>
        /// In obj, positions 0 and 1 are the prefixes and positions 2 to 4 are the keys, two places
        /// later than in setparameters.
        /// </summary>
        public override void componentprepare(Object[] obj)
        {
            wbLoad = false;
            sCompPrefix = (string)getParm(obj, 0);
            sSFPrefix = (string)getParm(obj, 1);
            sPrefix = sCompPrefix + sSFPrefix;
            AddComponentObject(sPrefix, "facturaelectronicageneral");
            // A component that has already started, or one created dynamically, only needs its
            // control names rebuilt. Otherwise INITWEB runs the full initialization.
            if ((nDoneStart != 0) || (nDynComponent != 0))
            {
                init_default_properties();
            }
            else
            {
                INITWEB();
            }
            PA1G2();
            // On a POST back to an existing component, before the global start has run, the keys
            // come from the posted hidden fields. In every other case they come from obj.
            if (!GetJustCreated() && StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 && (context.wbGlbDoneStart == 0))
            {
                WCParametersGet();
            }
            else
            {
                A1EmpresaId = Convert.ToInt64(getParm(obj, 2));
                context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1EmpresaId", StringUtil.LTrim(StringUtil.Str(A1EmpresaId, 18, 0)));
                A2FEFechaAlta = (DateTime)getParm(obj, 3);
                context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2FEFechaAlta", context.localUtil.Format(A2FEFechaAlta, "99/99/99"));
                A3FECabId = Convert.ToInt64(getParm(obj, 4));
                context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A3FECabId", StringUtil.LTrim(StringUtil.Str(A3FECabId, 15, 0)));
            }
            // These read the key values that the form last held, from hidden `wcpO` fields, using
            // the given separators for number parsing and date format 0.
            wcpOA1EmpresaId = (long)(context.localUtil.CToN(cgiGet(sPrefix + "wcpOA1EmpresaId"), ",", "."));
            wcpOA2FEFechaAlta = context.localUtil.CToD(cgiGet(sPrefix + "wcpOA2FEFechaAlta"), 0);
            wcpOA3FECabId = (long)(context.localUtil.CToN(cgiGet(sPrefix + "wcpOA3FECabId"), ",", "."));
            // If any key differs from the value the form last held, the component is marked as
            // just created. For example, a stored header id of 7 and a new one of 8 trigger
            // setjustcreated.
            if (!GetJustCreated() && ((A1EmpresaId != wcpOA1EmpresaId) || (A2FEFechaAlta != wcpOA2FEFechaAlta) || (A3FECabId != wcpOA3FECabId)))
            {
                setjustcreated();
            }
            // The current keys become the baseline for the next comparison.
            wcpOA1EmpresaId = A1EmpresaId;
            wcpOA2FEFechaAlta = A2FEFechaAlta;
            wcpOA3FECabId = A3FECabId;
        }
        /// <summary>
        /// For each key, a non-empty `_CTRL` field names another form control, and the value is
        /// read from that control and echoed to the Ajax response. Otherwise the value comes from
        /// the component's own `_PARM` field and is not echoed.
        /// </summary>
        protected void WCParametersGet()
        {
            /* Read saved values. */
            sCtrlA1EmpresaId = cgiGet(sPrefix + "A1EmpresaId_CTRL");
            if (StringUtil.Len(sCtrlA1EmpresaId) > 0)
            {
                A1EmpresaId = (long)(context.localUtil.CToN(cgiGet(sCtrlA1EmpresaId), ",", "."));
                context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1EmpresaId", StringUtil.LTrim(StringUtil.Str(A1EmpresaId, 18, 0)));
            }
            else
            {
                A1EmpresaId = (long)(context.localUtil.CToN(cgiGet(sPrefix + "A1EmpresaId_PARM"), ",", "."));
            }
            sCtrlA2FEFechaAlta = cgiGet(sPrefix + "A2FEFechaAlta_CTRL");
            if (StringUtil.Len(sCtrlA2FEFechaAlta) > 0)
            {
                // A date read from a referenced control is parsed with format 2. The `_PARM` date
                // below uses format 0, which matches the DToC call in WCParametersSet.
                A2FEFechaAlta = context.localUtil.CToD(cgiGet(sCtrlA2FEFechaAlta), 2);
                context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2FEFechaAlta", context.localUtil.Format(A2FEFechaAlta, "99/99/99"));
            }
            else
            {
                A2FEFechaAlta = context.localUtil.CToD(cgiGet(sPrefix + "A2FEFechaAlta_PARM"), 0);
            }
            sCtrlA3FECabId = cgiGet(sPrefix + "A3FECabId_CTRL");
            if (StringUtil.Len(sCtrlA3FECabId) > 0)
            {
                A3FECabId = (long)(context.localUtil.CToN(cgiGet(sCtrlA3FECabId), ",", "."));
                context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A3FECabId", StringUtil.LTrim(StringUtil.Str(A3FECabId, 15, 0)));
            }
            else
            {
                A3FECabId = (long)(context.localUtil.CToN(cgiGet(sPrefix + "A3FECabId_PARM"), ",", "."));
            }
        }
        /// <summary>
        /// Handles an event posted to the component. The keys are restored from hidden fields and
        /// sEvt is set before WS1G2 runs.
        /// </summary>
        public override void componentprocess(string sPPrefix, string sPSFPrefix, string sCompEvt)
        {
            sCompPrefix = sPPrefix;
            sSFPrefix = sPSFPrefix;
            sPrefix = sCompPrefix + sSFPrefix;
            BackMsgLst = context.GX_msglist;
            context.GX_msglist = LclMsgLst;
            INITWEB();
            // nDraw is 0 here, while WCStart sets it to 1, so WS1G2 is told whether it runs for an
            // event or for a first draw.
            nDraw = 0;
            PA1G2();
            sEvt = sCompEvt;
            WCParametersGet();
            WS1G2();
            SaveComponentMsgList(sPrefix);
            context.GX_msglist = BackMsgLst;
        }
        /// <summary>
        /// Runs the start sequence only while nDoneStart is 0. componentdraw makes the same check,
        /// so a host that skips componentstart still gets the start sequence before drawing.
        /// </summary>
        public override void componentstart()
        {
            if (nDoneStart == 0)
            {
                WCStart();
            }
        }
        protected void WCStart()
        {
            nDraw = 1;
            BackMsgLst = context.GX_msglist;
            context.GX_msglist = LclMsgLst;
            WS1G2();
            SaveComponentMsgList(sPrefix);
            context.GX_msglist = BackMsgLst;
        }
        /// <summary>
        /// The `_PARM` field is always written. A `_CTRL` field is written only when a control name
        /// is bound and is not blank after RTrim. The field names and the date format must match
        /// those used by WCParametersGet, or postbacks lose the keys.
        /// </summary>
        protected void WCParametersSet()
        {
            // The number is written with 18 digits, no decimals and an empty separator argument,
            // then trimmed on the left.
            GxWebStd.gx_hidden_field(context, sPrefix + "A1EmpresaId_PARM", StringUtil.LTrim(StringUtil.NToC(A1EmpresaId, 18, 0, ",", "")));
            if (StringUtil.Len(StringUtil.RTrim(sCtrlA1EmpresaId)) > 0)
            {
                GxWebStd.gx_hidden_field(context, sPrefix + "A1EmpresaId_CTRL", StringUtil.RTrim(sCtrlA1EmpresaId));
            }
            GxWebStd.gx_hidden_field(context, sPrefix + "A2FEFechaAlta_PARM", context.localUtil.DToC(A2FEFechaAlta, 0, "/"));
            if (StringUtil.Len(StringUtil.RTrim(sCtrlA2FEFechaAlta)) > 0)
            {
                GxWebStd.gx_hidden_field(context, sPrefix + "A2FEFechaAlta_CTRL", StringUtil.RTrim(sCtrlA2FEFechaAlta));
            }
            GxWebStd.gx_hidden_field(context, sPrefix + "A3FECabId_PARM", StringUtil.LTrim(StringUtil.NToC(A3FECabId, 15, 0, ",", "")));
            if (StringUtil.Len(StringUtil.RTrim(sCtrlA3FECabId)) > 0)
            {
                GxWebStd.gx_hidden_field(context, sPrefix + "A3FECabId_CTRL", StringUtil.RTrim(sCtrlA3FECabId));
            }
        }
        /// <summary>
        /// The hidden key fields are emitted before WE1G2 runs, and cleanup flushes the buffer
        /// before the messages are saved and the page's list is restored.
        /// </summary>
        public override void componentdraw()
        {
            if (nDoneStart == 0)
            {
                WCStart();
            }
            BackMsgLst = context.GX_msglist;
            context.GX_msglist = LclMsgLst;
            WCParametersSet();
            WE1G2();
            cleanup();
            SaveComponentMsgList(sPrefix);
            context.GX_msglist = BackMsgLst;
        }
        /// <summary>
        /// Returns the posted value of a variable control. A leading "&amp;" is removed and the
        /// rest is upper-cased under the prefix and "v", so "&amp;abc" (length 4) becomes
        /// Substring(2, 3) = "abc", which is read as prefix + "vABC".
        /// </summary>
        public override string getstring(string sGXControl)
        {
            string sCtrlName;
            if (StringUtil.StrCmp(StringUtil.Substring(sGXControl, 1, 1), "&") == 0)
            {
                sCtrlName = StringUtil.Substring(sGXControl, 2, StringUtil.Len(sGXControl) - 1);
            }
            else
            {
                sCtrlName = sGXControl;
            }
            return cgiGet(sPrefix + "v" + StringUtil.Upper(sCtrlName));
        }
        public override void componentjscripts()
        {
            include_jscripts();
        }
        public override void componentthemes()
        {
            define_styles();
        }
        protected void define_styles()
        {
            AddStyleSheetFile("calendar-system.css", "?1346380");
            // The theme stylesheet name is built from the current theme. In getresponse that theme
            // is "Classic" when there is no prefix.
            AddThemeStyleSheetFile("", context.GetTheme() + ".css", "?10461814");
            idxLst = 1;
            // Jscriptsrc is indexed from 1, so the loop runs from 1 to Count inclusive and
            // registers each script with the same query suffix.
            while (idxLst <= Form.Jscriptsrc.Count)
            {
                context.AddJavascriptSource(StringUtil.RTrim(Form.Jscriptsrc.Item(idxLst)), "?20161291050499");
                idxLst = idxLst + 1;
            }
        }
        protected void include_jscripts()
        {
            // Adds the component's own script only when it is not wrapped. getresponse sets
            // nGXWrapped to 1, so that path skips the script.
            if (!(nGXWrapped == 1))
            {
                context.AddJavascriptSource("facturaelectronicageneral.js", "?2016129105050");
            }
        }
        /// <summary>
        /// Builds each control's internal name as the current prefix plus an upper-case id, so that
        /// several instances on one page do not clash. It must run after sPrefix is set;
        /// componentprepare sets the prefix first and then calls this method or INITWEB.
        /// </summary>
        protected void init_default_properties()
        {
            // Each field has a text block label named "TEXTBLOCK" plus the field id, paired with
            // its edit, combo or check control.
            lblTextblockfeiddoctipocfe_Internalname = sPrefix + "TEXTBLOCKFEIDDOCTIPOCFE";
            cmbFEIDDocTipoCFE_Internalname = sPrefix + "FEIDDOCTIPOCFE";
            lblTextblockfeiddocnro_Internalname = sPrefix + "TEXTBLOCKFEIDDOCNRO";
            edtFEIDDocNro_Internalname = sPrefix + "FEIDDOCNRO";
            lblTextblockfeiddocserie_Internalname = sPrefix + "TEXTBLOCKFEIDDOCSERIE";
            edtFEIDDocSerie_Internalname = sPrefix + "FEIDDOCSERIE";
            lblTextblockfeiddocfchemis_Internalname = sPrefix + "TEXTBLOCKFEIDDOCFCHEMIS";
            edtFEIDDocFchEmis_Internalname = sPrefix + "FEIDDOCFCHEMIS";
            lblTextblockferecrznsocrecep_Internalname = sPrefix + "TEXTBLOCKFERECRZNSOCRECEP";
            edtFERECRznSocRecep_Internalname = sPrefix + "FERECRZNSOCRECEP";
            lblTextblockfetotmntpagar_Internalname = sPrefix + "TEXTBLOCKFETOTMNTPAGAR";
            edtFETOTMntPagar_Internalname = sPrefix + "FETOTMNTPAGAR";
            lblTextblockfecabestadofactura_Internalname = sPrefix + "TEXTBLOCKFECABESTADOFACTURA";
            cmbFECabEstadoFactura_Internalname = sPrefix + "FECABESTADOFACTURA";
            lblTextblockfecabaptaresumen_Internalname = sPrefix + "TEXTBLOCKFECABAPTARESUMEN";
            edtFECabAptaResumen_Internalname = sPrefix + "FECABAPTARESUMEN";
            lblTextblockfecabsuperatope_Internalname = sPrefix + "TEXTBLOCKFECABSUPERATOPE";
            edtFECabSuperaTope_Internalname = sPrefix + "FECABSUPERATOPE";
            lblTextblockfeerror_Internalname = sPrefix + "TEXTBLOCKFEERROR";
            edtFEError_Internalname = sPrefix + "FEERROR";
            lblTextblockfehash_Internalname = sPrefix + "TEXTBLOCKFEHASH";
            edtFEHash_Internalname = sPrefix + "FEHASH";
            lblTextblockfeestadoentreempresas_Internalname = sPrefix + "TEXTBLOCKFEESTADOENTREEMPRESAS";
            cmbFEEstadoEntreEmpresas_Internalname = sPrefix + "FEESTADOENTREEMPRESAS";
            lblTextblocksobreeeid_Internalname = sPrefix + "TEXTBLOCKSOBREEEID";
            edtSobreEEId_Internalname = sPrefix + "SOBREEEID";
            lblTextblockfeqrlink_Internalname = sPrefix + "TEXTBLOCKFEQRLINK";
            edtFEQRLink_Internalname = sPrefix + "FEQRLINK";
            lblTextblockferecpaisrecep_Internalname = sPrefix + "TEXTBLOCKFERECPAISRECEP";
            edtFERECPaisRecep_Internalname = sPrefix + "FERECPAISRECEP";
            lblTextblockfereclugardestent_Internalname = sPrefix + "TEXTBLOCKFERECLUGARDESTENT";
            edtFERECLugarDestEnt_Internalname = sPrefix + "FERECLUGARDESTENT";
            lblTextblockfereccompraid_Internalname = sPrefix + "TEXTBLOCKFERECCOMPRAID";
            edtFERECCompraId_Internalname = sPrefix + "FERECCOMPRAID";
            lblTextblockfefacturaesexterna_Internalname = sPrefix + "TEXTBLOCKFEFACTURAESEXTERNA";
            edtFEFacturaEsExterna_Internalname = sPrefix + "FEFACTURAESEXTERNA";
            lblTextblockfeiddocclauventa_Internalname = sPrefix + "TEXTBLOCKFEIDDOCCLAUVENTA";
            edtFEIDDocClauVenta_Internalname = sPrefix + "FEIDDOCCLAUVENTA";
            lblTextblockfeiddocmodventa_Internalname = sPrefix + "TEXTBLOCKFEIDDOCMODVENTA";
            edtFEIDDocModVenta_Internalname = sPrefix + "FEIDDOCMODVENTA";
            lblTextblockfeiddocviatransp_Internalname = sPrefix + "TEXTBLOCKFEIDDOCVIATRANSP";
            edtFEIDDocViaTransp_Internalname = sPrefix + "FEIDDOCVIATRANSP";
            lblTextblockfeqrimage_Internalname = sPrefix + "TEXTBLOCKFEQRIMAGE";
            edtFEQRImage_Internalname = sPrefix + "FEQRIMAGE";
            lblTextblockfefacturaidunico_Internalname = sPrefix + "TEXTBLOCKFEFACTURAIDUNICO";
            edtFEFacturaIdUnico_Internalname = sPrefix + "FEFACTURAIDUNICO";
            lblTextblockfefacturasincronizada_Internalname = sPrefix + "TEXTBLOCKFEFACTURASINCRONIZADA";
            edtFEFacturaSincronizada_Internalname = sPrefix + "FEFACTURASINCRONIZADA";
            lblTextblockfenroordid_Internalname = sPrefix + "TEXTBLOCKFENROORDID";
            edtFENroOrdId_Internalname = sPrefix + "FENROORDID";
            lblTextblockfenroordidee_Internalname = sPrefix + "TEXTBLOCKFENROORDIDEE";
            edtFENroOrdIdEE_Internalname = sPrefix + "FENROORDIDEE";
            lblTextblockfefininterfase_Internalname = sPrefix + "TEXTBLOCKFEFININTERFASE";
            edtFEFinInterfase_Internalname = sPrefix + "FEFININTERFASE";
            lblTextblockfeidunico_Internalname = sPrefix + "TEXTBLOCKFEIDUNICO";
            edtFEIDUnico_Internalname = sPrefix + "FEIDUNICO";
            lblTextblockferespuestaconfirmada_Internalname = sPrefix + "TEXTBLOCKFERESPUESTACONFIRMADA";
            chkFERespuestaConfirmada_Internalname = sPrefix + "FERESPUESTACONFIRMADA";
            lblTextblockfecfrucemisor_Internalname = sPrefix + "TEXTBLOCKFECFRUCEMISOR";
            edtFECFRucEmisor_Internalname = sPrefix + "FECFRUCEMISOR";
            lblTextblockfecftipodocmdte_Internalname = sPrefix + "TEXTBLOCKFECFTIPODOCMDTE";
            edtFECFTipoDocMdte_Internalname = sPrefix + "FECFTIPODOCMDTE";
            lblTextblockfecfpais_Internalname = sPrefix + "TEXTBLOCKFECFPAIS";
            edtFECFPais_Internalname = sPrefix + "FECFPAIS";
            lblTextblockfecfdocmdte_Internalname = sPrefix + "TEXTBLOCKFECFDOCMDTE";
            edtFECFDocMdte_Internalname = sPrefix + "FECFDOCMDTE";
            lblTextblockfecfnombremdte_Internalname = sPrefix + "TEXTBLOCKFECFNOMBREMDTE";
            edtFECFNombreMdte_Internalname = sPrefix + "FECFNOMBREMDTE";
            lblTextblockfepdf_Internalname = sPrefix + "TEXTBLOCKFEPDF";
            edtFEPDF_Internalname = sPrefix + "FEPDF";
            lblTextblockfecorreoreceptorpdf_Internalname = sPrefix + "TEXTBLOCKFECORREORECEPTORPDF";
            edtFECorreoReceptorPDF_Internalname = sPrefix + "FECORREORECEPTORPDF";
            lblTextblockfecorreoreceptorpdfenviado_Internalname = sPrefix + "TEXTBLOCKFECORREORECEPTORPDFENVIADO";
            chkFECorreoReceptorPDFEnviado_Internalname = sPrefix + "FECORREORECEPTORPDFENVIADO";
            lblTextblockfecorreoreceptormailmensajeid_Internalname = sPrefix + "TEXTBLOCKFECORREORECEPTORMAILMENSAJEID";
            edtFECorreoReceptorMailMensajeID_Internalname = sPrefix + "FECORREORECEPTORMAILMENSAJEID";
            lblTextblockfetotmnttotcredfisc_Internalname = sPrefix + "TEXTBLOCKFETOTMNTTOTCREDFISC";
            edtFETOTMntTotCredFisc_Internalname = sPrefix + "FETOTMNTTOTCREDFISC";
            lblTextblockfeiddocinfoadicionaldoc_Internalname = sPrefix + "TEXTBLOCKFEIDDOCINFOADICIONALDOC";
            edtFEIDDocInfoAdicionalDoc_Internalname = sPrefix + "FEIDDOCINFOADICIONALDOC";
            lblTextblockfeemiinfoadicionalemisor_Internalname = sPrefix + "TEXTBLOCKFEEMIINFOADICIONALEMISOR";
            edtFEEMIInfoAdicionalEmisor_Internalname = sPrefix + "FEEMIINFOADICIONALEMISOR";
            // The table, the three key fields and the name and type fields of the two binary
            // fields follow, and they have no text block labels.
            tblTbl2_Internalname = sPrefix + "TBL2";
            edtEmpresaId_Internalname = sPrefix + "EMPRESAID";
            edtFEFechaAlta_Internalname = sPrefix + "FEFECHAALTA";
            edtFECabId_Internalname = sPrefix + "FECABID";
            edtFEQRImageName_Internalname = sPrefix + "FEQRIMAGENAME";
            edtFEQRImageType_Internalname = sPrefix + "FEQRIMAGETYPE";
            edtFEPDFName_Internalname = sPrefix + "FEPDFNAME";
            edtFEPDFType_Internalname = sPrefix + "FEPDFTYPE";
            Form.Internalname = sPrefix + "FORM";
        }
        /// <summary>
        /// Rebuilds the internal names, then resets the per-control display settings. Every
        /// Jsonclick, every file parameter, content type and file type, and both checkbox captions
        /// become empty strings.
        /// </summary>
        protected void initialize_properties()
        {
            init_default_properties();
            edtFEEMIInfoAdicionalEmisor_Jsonclick = "";
            edtFEIDDocInfoAdicionalDoc_Jsonclick = "";
            edtFETOTMntTotCredFisc_Jsonclick = "";
            edtFECorreoReceptorMailMensajeID_Jsonclick = "";
            edtFECorreoReceptorPDF_Jsonclick = "";
            edtFEPDF_Jsonclick = "";
            edtFEPDF_Parameters = "";
            edtFEPDF_Contenttype = "";
            edtFECFNombreMdte_Jsonclick = "";
            edtFECFDocMdte_Jsonclick = "";
            edtFECFPais_Jsonclick = "";
            edtFECFTipoDocMdte_Jsonclick = "";
            edtFECFRucEmisor_Jsonclick = "";
            edtFEFinInterfase_Jsonclick = "";
            edtFENroOrdIdEE_Jsonclick = "";
            edtFENroOrdId_Jsonclick = "";
            edtFEFacturaSincronizada_Jsonclick = "";
            edtFEQRImage_Jsonclick = "";
            edtFEQRImage_Parameters = "";
            edtFEQRImage_Contenttype = "";
            edtFEIDDocViaTransp_Jsonclick = "";
            edtFEIDDocModVenta_Jsonclick = "";
            edtFEIDDocClauVenta_Jsonclick = "";
            edtFEFacturaEsExterna_Jsonclick = "";
            edtFERECCompraId_Jsonclick = "";
            edtFERECLugarDestEnt_Jsonclick = "";
            edtFERECPaisRecep_Jsonclick = "";
            edtSobreEEId_Jsonclick = "";
            cmbFEEstadoEntreEmpresas_Jsonclick = "";
            edtFEHash_Jsonclick = "";
            edtFECabSuperaTope_Jsonclick = "";
            edtFECabAptaResumen_Jsonclick = "";
            cmbFECabEstadoFactura_Jsonclick = "";
            edtFETOTMntPagar_Jsonclick = "";
            edtFERECRznSocRecep_Jsonclick = "";
            edtFEIDDocFchEmis_Jsonclick = "";
            edtFEIDDocSerie_Jsonclick = "";
            edtFEIDDocNro_Jsonclick = "";
            cmbFEIDDocTipoCFE_Jsonclick = "";
            edtFEQRImage_Filetype = "";
            edtFEPDF_Filetype = "";
            chkFECorreoReceptorPDFEnviado.Caption = "";
            chkFERespuestaConfirmada.Caption = "";
            edtFEPDFType_Jsonclick = "";
            // The key fields and the name and type fields of the two binary fields are set to
            // visible (1).
            edtFEPDFType_Visible = 1;
            edtFEPDFName_Jsonclick = "";
            edtFEPDFName_Visible = 1;
            edtFEQRImageType_Jsonclick = "";
            edtFEQRImageType_Visible = 1;
            edtFEQRImageName_Jsonclick = "";
            edtFEQRImageName_Visible = 1;
            edtFECabId_Jsonclick = "";
            edtFECabId_Visible = 1;
            edtFEFechaAlta_Jsonclick = "";
            edtFEFechaAlta_Visible = 1;
            edtEmpresaId_Jsonclick = "";
            edtEmpresaId_Visible = 1;
        }
        /// <summary>
        /// Flushes buffered output before closing cursors. Connections are closed only when this
        /// object is the main one, so they stay open when the component is embedded.
        /// </summary>
        public void cleanup()
        {
            flushBuffer();
            CloseOpenCursors();
            if (IsMain)
            {
                context.CloseConnections();
            }
        }
        protected void CloseOpenCursors()
        {
        }
    }
}
