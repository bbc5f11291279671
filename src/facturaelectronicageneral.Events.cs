/*
 * Holds the start-up and event logic of a web component that shows one electronic invoice record.
 * STRUP1G0 runs the start event E111G2 first. E111G2 checks authorization and then calls S112,
 * which builds a transaction context from the record's three key attributes and stores it in the
 * session as XML. On a POST that is not a fresh creation, STRUP1G0 then reads every posted control
 * into its A-prefixed attribute and echoes each value back to the client. Any other request goes
 * to dynload_actions instead. E121G2 hides the key fields and the file name and type fields.
 */
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Encryption;

namespace GeneXus.Programs
{
	public partial class facturaelectronicageneral : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Start-up routine. The start event must run before the posted values are read, because it
		/// can set a redirect and it fills the session context. The request data is parsed only
		/// when the component is being posted back.
		/// </summary>
		protected void STRUP1G0( )
		{
			// The program name is set first because E111G2 passes it to the authorization check
			// and S112 stores it as the caller object.
			AV16Pgmname = "FacturaElectronicaGeneral";
			context.Gx_err = 0;
			// The start flag stays at 0 while the user start event runs and is set to 1 right
			// after it returns, so it is only 1 once E111G2 has finished.
			context.wbGlbDoneStart = 0;
			/* Execute user start event: E111G2 */
			E111G2 ();
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			// The name of the event being fired is read from the posted form before any attribute
			// values are parsed.
			sXEvt = cgiGet( "_EventName");
			// The condition is the negation of (just created OR not POST), so the block runs only
			// for a POST to a component that already existed.
			if ( ! ( GetJustCreated( ) || ! ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) )
			{
				// For combo boxes both the control's CurrentValue and the attribute are set from
				// the same posted string, which keeps the two in step.
				cmbFEIDDocTipoCFE.CurrentValue = cgiGet( cmbFEIDDocTipoCFE_Internalname);
				// Val parses the posted text with "." as decimal point, and the result is
				// truncated to short by the cast.
				A4FEIDDocTipoCFE = (short)(NumberUtil.Val( cgiGet( cmbFEIDDocTipoCFE_Internalname), "."));
				// Each parsed attribute has its n-prefixed flag set to false right after the
				// assignment. The three-line pattern of read, flag and echo repeats for every
				// field below.
				n4FEIDDocTipoCFE = false;
				// The value is sent back through the AJAX response. Str pads to width 3 with no
				// decimals and LTrim drops the padding, so 5 is echoed as "5".
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A4FEIDDocTipoCFE", StringUtil.LTrim( StringUtil.Str( A4FEIDDocTipoCFE, 3, 0)));
				// CToN parses the text using the two separators given, and the result is cast to
				// int. The field is echoed back with a width of 7.
				A6FEIDDocNro = (int)(context.localUtil.CToN( cgiGet( edtFEIDDocNro_Internalname), ",", "."));
				n6FEIDDocNro = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A6FEIDDocNro", StringUtil.LTrim( StringUtil.Str( A6FEIDDocNro, 7, 0)));
				A5FEIDDocSerie = cgiGet( edtFEIDDocSerie_Internalname);
				n5FEIDDocSerie = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A5FEIDDocSerie", A5FEIDDocSerie);
				// The date is parsed with format code 2 and echoed using the "99/99/99" picture,
				// so the client sees a two-digit-per-part form.
				A7FEIDDocFchEmis = context.localUtil.CToD( cgiGet( edtFEIDDocFchEmis_Internalname), 2);
				n7FEIDDocFchEmis = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A7FEIDDocFchEmis", context.localUtil.Format(A7FEIDDocFchEmis, "99/99/99"));
				A28FERECRznSocRecep = cgiGet( edtFERECRznSocRecep_Internalname);
				n28FERECRznSocRecep = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A28FERECRznSocRecep", A28FERECRznSocRecep);
				// Amounts stay decimal and are echoed with width 18 and 2 decimals. For example,
				// 1234.5 comes back as "1234.50" after LTrim.
				A55FETOTMntPagar = context.localUtil.CToN( cgiGet( edtFETOTMntPagar_Internalname), ",", ".");
				n55FETOTMntPagar = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A55FETOTMntPagar", StringUtil.LTrim( StringUtil.Str( A55FETOTMntPagar, 18, 2)));
            cmbFECabEstadoFactura.CurrentValue = cgiGet( cmbFECabEstadoFactura_Internalname);
				A103FECabEstadoFactura = cgiGet( cmbFECabEstadoFactura_Internalname);
				n103FECabEstadoFactura = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A103FECabEstadoFactura", A103FECabEstadoFactura);
				// Single-digit flags are cast to short and echoed with width 1 and no LTrim,
				// because a one-digit value leaves no padding to remove.
				A224FECabAptaResumen = (short)(context.localUtil.CToN( cgiGet( edtFECabAptaResumen_Internalname), ",", "."));
				n224FECabAptaResumen = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A224FECabAptaResumen", StringUtil.Str( A224FECabAptaResumen, 1, 0));
				A225FECabSuperaTope = (short)(context.localUtil.CToN( cgiGet( edtFECabSuperaTope_Internalname), ",", "."));
				n225FECabSuperaTope = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A225FECabSuperaTope", StringUtil.Str( A225FECabSuperaTope, 1, 0));
				A154FEError = cgiGet( edtFEError_Internalname);
				n154FEError = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A154FEError", A154FEError);
				A231FEHash = cgiGet( edtFEHash_Internalname);
				n231FEHash = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A231FEHash", A231FEHash);
            cmbFEEstadoEntreEmpresas.CurrentValue = cgiGet( cmbFEEstadoEntreEmpresas_Internalname);
				A232FEEstadoEntreEmpresas = cgiGet( cmbFEEstadoEntreEmpresas_Internalname);
				n232FEEstadoEntreEmpresas = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A232FEEstadoEntreEmpresas", A232FEEstadoEntreEmpresas);
				// This identifier is parsed as long and echoed with width 10. A value longer than
				// that width would not fit the formatted text.
				A236SobreEEId = (long)(context.localUtil.CToN( cgiGet( edtSobreEEId_Internalname), ",", "."));
				n236SobreEEId = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A236SobreEEId", StringUtil.LTrim( StringUtil.Str( A236SobreEEId, 10, 0)));
				A259FEQRLink = cgiGet( edtFEQRLink_Internalname);
				n259FEQRLink = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A259FEQRLink", A259FEQRLink);
				A296FERECPaisRecep = cgiGet( edtFERECPaisRecep_Internalname);
				n296FERECPaisRecep = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A296FERECPaisRecep", A296FERECPaisRecep);
				A297FERECLugarDestEnt = cgiGet( edtFERECLugarDestEnt_Internalname);
				n297FERECLugarDestEnt = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A297FERECLugarDestEnt", A297FERECLugarDestEnt);
				A298FERECCompraId = cgiGet( edtFERECCompraId_Internalname);
				n298FERECCompraId = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A298FERECCompraId", A298FERECCompraId);
				A310FEFacturaEsExterna = (short)(context.localUtil.CToN( cgiGet( edtFEFacturaEsExterna_Internalname), ",", "."));
				n310FEFacturaEsExterna = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A310FEFacturaEsExterna", StringUtil.Str( A310FEFacturaEsExterna, 1, 0));
				A311FEIDDocClauVenta = cgiGet( edtFEIDDocClauVenta_Internalname);
				n311FEIDDocClauVenta = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A311FEIDDocClauVenta", A311FEIDDocClauVenta);
				A312FEIDDocModVenta = (short)(context.localUtil.CToN( cgiGet( edtFEIDDocModVenta_Internalname), ",", "."));
				n312FEIDDocModVenta = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A312FEIDDocModVenta", StringUtil.LTrim( StringUtil.Str( A312FEIDDocModVenta, 2, 0)));
				A313FEIDDocViaTransp = (short)(context.localUtil.CToN( cgiGet( edtFEIDDocViaTransp_Internalname), ",", "."));
				n313FEIDDocViaTransp = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A313FEIDDocViaTransp", StringUtil.LTrim( StringUtil.Str( A313FEIDDocViaTransp, 2, 0)));
				A314FEQRImage = cgiGet( edtFEQRImage_Internalname);
				n314FEQRImage = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A314FEQRImage", A314FEQRImage);
				A321FEFacturaIdUnico = cgiGet( edtFEFacturaIdUnico_Internalname);
				n321FEFacturaIdUnico = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A321FEFacturaIdUnico", A321FEFacturaIdUnico);
				A324FEFacturaSincronizada = (short)(context.localUtil.CToN( cgiGet( edtFEFacturaSincronizada_Internalname), ",", "."));
				n324FEFacturaSincronizada = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A324FEFacturaSincronizada", StringUtil.Str( A324FEFacturaSincronizada, 1, 0));
				A340FENroOrdId = (short)(context.localUtil.CToN( cgiGet( edtFENroOrdId_Internalname), ",", "."));
				n340FENroOrdId = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A340FENroOrdId", StringUtil.LTrim( StringUtil.Str( A340FENroOrdId, 4, 0)));
				A341FENroOrdIdEE = (short)(context.localUtil.CToN( cgiGet( edtFENroOrdIdEE_Internalname), ",", "."));
				n341FENroOrdIdEE = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A341FENroOrdIdEE", StringUtil.LTrim( StringUtil.Str( A341FENroOrdIdEE, 4, 0)));
				A344FEFinInterfase = cgiGet( edtFEFinInterfase_Internalname);
				n344FEFinInterfase = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A344FEFinInterfase", A344FEFinInterfase);
				A378FEIDUnico = cgiGet( edtFEIDUnico_Internalname);
				n378FEIDUnico = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A378FEIDUnico", A378FEIDUnico);
				// Checkbox values are converted with StrToBool and echoed back through BoolToStr
				// rather than a numeric format.
				A384FERespuestaConfirmada = StringUtil.StrToBool( cgiGet( chkFERespuestaConfirmada_Internalname));
				n384FERespuestaConfirmada = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A384FERespuestaConfirmada", StringUtil.BoolToStr( A384FERespuestaConfirmada));
				// This number is parsed as long and echoed with width 12, as is the mail message
				// identifier further down.
				A403FECFRucEmisor = (long)(context.localUtil.CToN( cgiGet( edtFECFRucEmisor_Internalname), ",", "."));
				n403FECFRucEmisor = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A403FECFRucEmisor", StringUtil.LTrim( StringUtil.Str( A403FECFRucEmisor, 12, 0)));
				A404FECFTipoDocMdte = (short)(context.localUtil.CToN( cgiGet( edtFECFTipoDocMdte_Internalname), ",", "."));
				n404FECFTipoDocMdte = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A404FECFTipoDocMdte", StringUtil.LTrim( StringUtil.Str( A404FECFTipoDocMdte, 2, 0)));
				A405FECFPais = cgiGet( edtFECFPais_Internalname);
				n405FECFPais = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A405FECFPais", A405FECFPais);
				A406FECFDocMdte = cgiGet( edtFECFDocMdte_Internalname);
				n406FECFDocMdte = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A406FECFDocMdte", A406FECFDocMdte);
				A407FECFNombreMdte = cgiGet( edtFECFNombreMdte_Internalname);
				n407FECFNombreMdte = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A407FECFNombreMdte", A407FECFNombreMdte);
				A420FEPDF = cgiGet( edtFEPDF_Internalname);
				n420FEPDF = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A420FEPDF", A420FEPDF);
				A426FECorreoReceptorPDF = cgiGet( edtFECorreoReceptorPDF_Internalname);
				n426FECorreoReceptorPDF = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A426FECorreoReceptorPDF", A426FECorreoReceptorPDF);
				A427FECorreoReceptorPDFEnviado = StringUtil.StrToBool( cgiGet( chkFECorreoReceptorPDFEnviado_Internalname));
				n427FECorreoReceptorPDFEnviado = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A427FECorreoReceptorPDFEnviado", StringUtil.BoolToStr( A427FECorreoReceptorPDFEnviado));
				A428FECorreoReceptorMailMensajeID = (long)(context.localUtil.CToN( cgiGet( edtFECorreoReceptorMailMensajeID_Internalname), ",", "."));
				n428FECorreoReceptorMailMensajeID = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A428FECorreoReceptorMailMensajeID", StringUtil.LTrim( StringUtil.Str( A428FECorreoReceptorMailMensajeID, 12, 0)));
				A433FETOTMntTotCredFisc = context.localUtil.CToN( cgiGet( edtFETOTMntTotCredFisc_Internalname), ",", ".");
				n433FETOTMntTotCredFisc = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A433FETOTMntTotCredFisc", StringUtil.LTrim( StringUtil.Str( A433FETOTMntTotCredFisc, 18, 2)));
				A435FEIDDocInfoAdicionalDoc = cgiGet( edtFEIDDocInfoAdicionalDoc_Internalname);
				n435FEIDDocInfoAdicionalDoc = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A435FEIDDocInfoAdicionalDoc", A435FEIDDocInfoAdicionalDoc);
				A436FEEMIInfoAdicionalEmisor = cgiGet( edtFEEMIInfoAdicionalEmisor_Internalname);
				n436FEEMIInfoAdicionalEmisor = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A436FEEMIInfoAdicionalEmisor", A436FEEMIInfoAdicionalEmisor);
				// These three values come from hidden fields named with the component prefix, not
				// from control internal names, so each instance of the component reads only its
				// own copies.
				wcpOA1EmpresaId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA1EmpresaId"), ",", "."));
				wcpOA2FEFechaAlta = context.localUtil.CToD( cgiGet( sPrefix+"wcpOA2FEFechaAlta"), 0);
				wcpOA3FECabId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA3FECabId"), ",", "."));
				// GXKey is recovered by decrypting the GX_SESSION_ID cookie with the server key.
				// It must be set here, within the same POST branch as the fields.
				GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				// Requests that are not a post-back of an existing component skip all parsing and
				// only load dynamic actions.
				dynload_actions( );
			}
		}

      /// <summary>
      /// Runs only the user start event, without reading any posted fields. It returns as soon as
      /// returnInSub is raised.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user start event: E111G2 */
         E111G2 ();
         if (returnInSub) return;
      }

		/// <summary>
		/// Start event. It asks isauthorized whether the program name is allowed and receives the
		/// answer in AV5IsAuthorized.
		/// </summary>
		protected void E111G2( )
		{
			/* Start Routine */
			new isauthorized(context ).execute(  AV16Pgmname, out  AV5IsAuthorized);
			if ( ! AV5IsAuthorized )
			{
				// When access is denied, the client is sent to notauthorized.aspx with the
				// trimmed, URL-encoded program name as query string. Setting wjLocDisableFrm to 1
				// disables the form.
				context.wjLoc = formatLink("notauthorized.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV16Pgmname));
				context.wjLocDisableFrm = 1;
			}
			// S112 is called whether or not the redirect was set above, so the session context is
			// written in both cases.
			S112 ();
			if (returnInSub) return;
		}

		protected void nextLoad( )
		{
		}

		/// <summary>
		/// Hides seven controls: the three key fields and the name and type fields of the QR image
		/// and the PDF. Each is set to 0 and that "0" is sent to the client as its Visible
		/// property.
		/// </summary>
		protected void E121G2( )
		{
			edtEmpresaId_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtEmpresaId_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( edtEmpresaId_Visible, 5, 0)));
			edtFEFechaAlta_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFEFechaAlta_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( edtFEFechaAlta_Visible, 5, 0)));
			edtFECabId_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFECabId_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( edtFECabId_Visible, 5, 0)));
			edtFEQRImageName_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFEQRImageName_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( edtFEQRImageName_Visible, 5, 0)));
			edtFEQRImageType_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFEQRImageType_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( edtFEQRImageType_Visible, 5, 0)));
			edtFEPDFName_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFEPDFName_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( edtFEPDFName_Visible, 5, 0)));
			edtFEPDFType_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFEPDFType_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( edtFEPDFType_Visible, 5, 0)));
		}

		/// <summary>
		/// Builds a transaction context describing this record and saves it in the session. Every
		/// property change is echoed through ajax_rsp_assign_sdt_attri so the client copy matches
		/// the server copy.
		/// </summary>
		protected void S112( )
		{
			/* 'SETTRANSACTIONCONTEXT' Routine */
			AV10TrnContext = new SdtTransactionContext(context);
			AV10TrnContext.gxTpr_Callerobject = AV16Pgmname;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV10TrnContext", AV10TrnContext);
			AV10TrnContext.gxTpr_Callerondelete = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV10TrnContext", AV10TrnContext);
			// The caller URL is rebuilt from the current request's script name and query string,
			// so whatever reads the context can return to this same page.
			AV10TrnContext.gxTpr_Callerurl = AV13HTTPRequest.ScriptName+"?"+AV13HTTPRequest.QueryString;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV10TrnContext", AV10TrnContext);
			AV10TrnContext.gxTpr_Transactionname = "FacturaElectronica";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV10TrnContext", AV10TrnContext);
			// Each key attribute uses a new attribute object holding a name and a string value,
			// which is then added to the context's attribute collection. This is done three times,
			// once per key.
			AV11TrnContextAtt = new SdtTransactionContext_Attribute(context);
			AV11TrnContextAtt.gxTpr_Attributename = "EmpresaId";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11TrnContextAtt", AV11TrnContextAtt);
			// The company identifier is formatted with Str at width 18 and not trimmed, so the
			// stored value keeps its leading padding.
			AV11TrnContextAtt.gxTpr_Attributevalue = StringUtil.Str( A1EmpresaId, 18, 0);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11TrnContextAtt", AV11TrnContextAtt);
			AV10TrnContext.gxTpr_Attributes.Add(AV11TrnContextAtt, 0);
			AV11TrnContextAtt = new SdtTransactionContext_Attribute(context);
			AV11TrnContextAtt.gxTpr_Attributename = "FEFechaAlta";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11TrnContextAtt", AV11TrnContextAtt);
			// The record's date is stored as text using DToC with format 2 and "/" as separator.
			AV11TrnContextAtt.gxTpr_Attributevalue = context.localUtil.DToC( A2FEFechaAlta, 2, "/");
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11TrnContextAtt", AV11TrnContextAtt);
			AV10TrnContext.gxTpr_Attributes.Add(AV11TrnContextAtt, 0);
			AV11TrnContextAtt = new SdtTransactionContext_Attribute(context);
			AV11TrnContextAtt.gxTpr_Attributename = "FECabId";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11TrnContextAtt", AV11TrnContextAtt);
			// The header identifier is stored with width 15 and, like the company identifier, is
			// left untrimmed.
			AV11TrnContextAtt.gxTpr_Attributevalue = StringUtil.Str( A3FECabId, 15, 0);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11TrnContextAtt", AV11TrnContextAtt);
			AV10TrnContext.gxTpr_Attributes.Add(AV11TrnContextAtt, 0);
         // The context is serialized as XML with root element "TransactionContext" in the given
         // namespace and stored under the session key "TrnContext". Any later reader must use the
         // same key and format.
         AV12Session.Set("TrnContext", AV10TrnContext.ToXml(false, true, "TransactionContext", "cfe.facturacionElectronica.com.uy"));
		}
	}
}
