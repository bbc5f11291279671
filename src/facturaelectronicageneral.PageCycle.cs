/*
 * Shows one electronic invoice record as a read-only web component, drawing each value from a
 * field named A<n><Attribute> that holds it. PA1G2 gives a request that has no session cookie a
 * new encrypted key. WS1G2 makes sure the start has run and then handles a START event, WE1G2
 * refreshes through RF1G2, and WB1G0 writes the markup. The done flags nDonePA and nDoneStart are
 * instance fields, so the steps they guard run once per instance however often their methods are
 * called. Every hidden field name begins with sPrefix, and the wcpO fields carry the keys in use
 * into the next post.
 */
using System;
using GeneXus.Encryption;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class facturaelectronicageneral : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// A request without the GX_SESSION_ID cookie gets one: a new key for the session, encrypted
      /// with the server key, which STRUP1G0 decrypts into GXKey on a post back.
      /// </summary>
      protected void PA1G2( )
      {
         // nDonePA is an instance field, so a second call to PA1G2 on the same component skips the
         // cookie check entirely rather than testing the cookie again.
         if ( nDonePA == 0 )
         {
            // Both tests must hold: gxcookieaux is still 0 only if this instance has not set the
            // cookie yet, and the cookie is empty or absent only if the browser sent none. A
            // browser that already has the cookie keeps its key, because no new one is made.
            if ( ( gxcookieaux == 0 ) && string.IsNullOrEmpty( context.GetCookie( "GX_SESSION_ID")) )
            {
               // The value SetCookie returns is kept in gxcookieaux, so later calls fail the first
               // test even before the browser sends the cookie back. The path "/" sends the cookie
               // with every request to the site, not only with this page.
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "/");
            }
            // The flag is set outside the inner block, so it is set whether a cookie was written
            // or one already existed.
            nDonePA = 1;
         }
      }

      /// <summary>
      /// The start runs once, through STRUP1G0, which sets nDoneStart. Then the event posted to
      /// the component runs: START runs the start event again through GXStart.
      /// </summary>
      protected void WS1G2( )
      {
         // This check comes before the event test, so the component is started whatever event
         // arrives, including an empty one, and a START event always finds the start already done.
         if ( nDoneStart == 0 )
         {
            STRUP1G0( ) ;
         }
         // sEvt is upper-cased before the comparison, so "start" and "Start" match too; StrCmp
         // returns 0 when the two strings are equal. Any other event leaves sEvt as it is and does
         // nothing here.
         if ( StringUtil.StrCmp(StringUtil.Upper( sEvt), "START") == 0 )
         {
            // sEvt is an instance field, and clearing it before GXStart means a later call to
            // WS1G2 on the same instance does not run START a second time.
            sEvt = "";
            GXStart( ) ;
         }
      }

      /// <summary>
      /// Refreshes the component: RF1G2 reads the invoice and draws it, unless a redirect is
      /// pending.
      /// </summary>
      protected void WE1G2( )
      {
         // WE1G2 adds no step of its own; everything the refresh does, and the redirect check,
         // lives in RF1G2.
         RF1G2( ) ;
      }

      /// <summary>
      /// Draws table TBL2, one row for each attribute: its textblock and its read-only field. The
      /// key and file-name fields follow, hidden while their Visible is 0, and the wcpO fields keep
      /// the keys in use for the next post.
      /// </summary>
      protected void WB1G0( )
      {
         // The company key is written as text of width 18 with no decimals and then left-trimmed,
         // so a key of 42 is posted as 42 without leading blanks. Its width matches the visible
         // EmpresaId field at the end of WB1G0.
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOA1EmpresaId", StringUtil.LTrim( StringUtil.NToC( wcpOA1EmpresaId, 18, 0, ",", "")));
         // The date is written through DToC with format 0 and "/" as separator; the fields at the
         // end of the method show their dates through the picture "99/99/99".
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOA2FEFechaAlta", context.localUtil.DToC( wcpOA2FEFechaAlta, 0, "/"));
         // The invoice key uses width 15, as the visible FECabId field does, so values of up to 15
         // digits show in full.
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOA3FECabId", StringUtil.LTrim( StringUtil.NToC( wcpOA3FECabId, 15, 0, ",", "")));
         // All attribute rows sit inside this one table; the key and file-name fields are written
         // after it closes.
         context.WriteHtmlText( "<table id=\""+tblTbl2_Internalname+"\">") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfeiddoctipocfe_Internalname, "FEIDDocTipoCFE") ;
         context.WriteHtmlText( "</td><td>") ;
         // The combo's selected value is the numeric code as text, width 3 with no decimals and
         // then trimmed, so a code of 5 selects the item whose value is "5".
         cmbFEIDDocTipoCFE.CurrentValue = StringUtil.Trim( StringUtil.Str( A4FEIDDocTipoCFE, 3, 0));
         GxWebStd.gx_combobox_ctrl1( context, cmbFEIDDocTipoCFE, cmbFEIDDocTipoCFE_Internalname) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfeiddocnro_Internalname, "FEIDDocNro") ;
         context.WriteHtmlText( "</td><td>") ;
         // The last argument is the visibility: the rows in the table pass the constant 1, while
         // the key and file-name fields after the table pass their _Visible fields.
         GxWebStd.gx_single_line_edit( context, edtFEIDDocNro_Internalname, StringUtil.LTrim( StringUtil.Str( A6FEIDDocNro, 7, 0)), 1) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfeiddocserie_Internalname, "FEIDDocSerie") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtFEIDDocSerie_Internalname, A5FEIDDocSerie, 1) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfeiddocfchemis_Internalname, "FEIDDocFchEmis") ;
         context.WriteHtmlText( "</td><td>") ;
         // The date goes through the picture "99/99/99", so day, month and year each show as two
         // digits.
         GxWebStd.gx_single_line_edit( context, edtFEIDDocFchEmis_Internalname, context.localUtil.Format(A7FEIDDocFchEmis, "99/99/99"), 1) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockferecrznsocrecep_Internalname, "FERECRznSocRecep") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtFERECRznSocRecep_Internalname, A28FERECRznSocRecep, 1) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfetotmntpagar_Internalname, "FETOTMntPagar") ;
         context.WriteHtmlText( "</td><td>") ;
         // Amounts use width 18 with 2 decimals, so 1234.5 shows as 1234.50 once the leading
         // blanks are trimmed.
         GxWebStd.gx_single_line_edit( context, edtFETOTMntPagar_Internalname, StringUtil.LTrim( StringUtil.Str( A55FETOTMntPagar, 18, 2)), 1) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfecabestadofactura_Internalname, "FECabEstadoFactura") ;
         context.WriteHtmlText( "</td><td>") ;
         // Trailing blanks are cut from the state before it becomes the combo's selected value.
         cmbFECabEstadoFactura.CurrentValue = StringUtil.RTrim( A103FECabEstadoFactura);
         GxWebStd.gx_combobox_ctrl1( context, cmbFECabEstadoFactura, cmbFECabEstadoFactura_Internalname) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfecabaptaresumen_Internalname, "FECabAptaResumen") ;
         context.WriteHtmlText( "</td><td>") ;
         // Flag attributes use width 1 with no decimals, so each shows as a single digit such as 0
         // or 1.
         GxWebStd.gx_single_line_edit( context, edtFECabAptaResumen_Internalname, StringUtil.LTrim( StringUtil.Str( A224FECabAptaResumen, 1, 0)), 1) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfecabsuperatope_Internalname, "FECabSuperaTope") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtFECabSuperaTope_Internalname, StringUtil.LTrim( StringUtil.Str( A225FECabSuperaTope, 1, 0)), 1) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfeerror_Internalname, "FEError") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtFEError_Internalname, A154FEError, 1) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfehash_Internalname, "FEHash") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtFEHash_Internalname, A231FEHash, 1) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfeestadoentreempresas_Internalname, "FEEstadoEntreEmpresas") ;
         context.WriteHtmlText( "</td><td>") ;
         cmbFEEstadoEntreEmpresas.CurrentValue = StringUtil.RTrim( A232FEEstadoEntreEmpresas);
         GxWebStd.gx_combobox_ctrl1( context, cmbFEEstadoEntreEmpresas, cmbFEEstadoEntreEmpresas_Internalname) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocksobreeeid_Internalname, "SobreEEId") ;
         context.WriteHtmlText( "</td><td>") ;
         // SobreEEId uses width 10 with no decimals.
         GxWebStd.gx_single_line_edit( context, edtSobreEEId_Internalname, StringUtil.LTrim( StringUtil.Str( A236SobreEEId, 10, 0)), 1) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfeqrlink_Internalname, "FEQRLink") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtFEQRLink_Internalname, A259FEQRLink, 1) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockferecpaisrecep_Internalname, "FERECPaisRecep") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtFERECPaisRecep_Internalname, A296FERECPaisRecep, 1) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfereclugardestent_Internalname, "FERECLugarDestEnt") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtFERECLugarDestEnt_Internalname, A297FERECLugarDestEnt, 1) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfereccompraid_Internalname, "FERECCompraId") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtFERECCompraId_Internalname, A298FERECCompraId, 1) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfefacturaesexterna_Internalname, "FEFacturaEsExterna") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtFEFacturaEsExterna_Internalname, StringUtil.LTrim( StringUtil.Str( A310FEFacturaEsExterna, 1, 0)), 1) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfeiddocclauventa_Internalname, "FEIDDocClauVenta") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtFEIDDocClauVenta_Internalname, A311FEIDDocClauVenta, 1) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfeiddocmodventa_Internalname, "FEIDDocModVenta") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtFEIDDocModVenta_Internalname, StringUtil.LTrim( StringUtil.Str( A312FEIDDocModVenta, 2, 0)), 1) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfeiddocviatransp_Internalname, "FEIDDocViaTransp") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtFEIDDocViaTransp_Internalname, StringUtil.LTrim( StringUtil.Str( A313FEIDDocViaTransp, 2, 0)), 1) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfeqrimage_Internalname, "FEQRImage") ;
         context.WriteHtmlText( "</td><td>") ;
         // The QR image is drawn with the last flag true, while the PDF below is drawn with false;
         // each passes its own filename field.
         GxWebStd.gx_blob_field( context, edtFEQRImage_Internalname, A314FEQRImage, edtFEQRImage_Filename, true) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfefacturaidunico_Internalname, "FEFacturaIdUnico") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtFEFacturaIdUnico_Internalname, A321FEFacturaIdUnico, 1) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfefacturasincronizada_Internalname, "FEFacturaSincronizada") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtFEFacturaSincronizada_Internalname, StringUtil.LTrim( StringUtil.Str( A324FEFacturaSincronizada, 1, 0)), 1) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfenroordid_Internalname, "FENroOrdId") ;
         context.WriteHtmlText( "</td><td>") ;
         // The two order numbers use width 4, so values of up to four digits show in full.
         GxWebStd.gx_single_line_edit( context, edtFENroOrdId_Internalname, StringUtil.LTrim( StringUtil.Str( A340FENroOrdId, 4, 0)), 1) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfenroordidee_Internalname, "FENroOrdIdEE") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtFENroOrdIdEE_Internalname, StringUtil.LTrim( StringUtil.Str( A341FENroOrdIdEE, 4, 0)), 1) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfefininterfase_Internalname, "FEFinInterfase") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtFEFinInterfase_Internalname, A344FEFinInterfase, 1) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfeidunico_Internalname, "FEIDUnico") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtFEIDUnico_Internalname, A378FEIDUnico, 1) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockferespuestaconfirmada_Internalname, "FERespuestaConfirmada") ;
         context.WriteHtmlText( "</td><td>") ;
         // The boolean goes to the checkbox directly, with no conversion to text.
         GxWebStd.gx_checkbox_ctrl( context, chkFERespuestaConfirmada_Internalname, A384FERespuestaConfirmada) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfecfrucemisor_Internalname, "FECFRucEmisor") ;
         context.WriteHtmlText( "</td><td>") ;
         // The emitter number uses width 12 with no decimals, as does the mail message id below.
         GxWebStd.gx_single_line_edit( context, edtFECFRucEmisor_Internalname, StringUtil.LTrim( StringUtil.Str( A403FECFRucEmisor, 12, 0)), 1) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfecftipodocmdte_Internalname, "FECFTipoDocMdte") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtFECFTipoDocMdte_Internalname, StringUtil.LTrim( StringUtil.Str( A404FECFTipoDocMdte, 2, 0)), 1) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfecfpais_Internalname, "FECFPais") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtFECFPais_Internalname, A405FECFPais, 1) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfecfdocmdte_Internalname, "FECFDocMdte") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtFECFDocMdte_Internalname, A406FECFDocMdte, 1) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfecfnombremdte_Internalname, "FECFNombreMdte") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtFECFNombreMdte_Internalname, A407FECFNombreMdte, 1) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfepdf_Internalname, "FEPDF") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_blob_field( context, edtFEPDF_Internalname, A420FEPDF, edtFEPDF_Filename, false) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfecorreoreceptorpdf_Internalname, "FECorreoReceptorPDF") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtFECorreoReceptorPDF_Internalname, A426FECorreoReceptorPDF, 1) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfecorreoreceptorpdfenviado_Internalname, "FECorreoReceptorPDFEnviado") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_checkbox_ctrl( context, chkFECorreoReceptorPDFEnviado_Internalname, A427FECorreoReceptorPDFEnviado) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfecorreoreceptormailmensajeid_Internalname, "FECorreoReceptorMailMensajeID") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtFECorreoReceptorMailMensajeID_Internalname, StringUtil.LTrim( StringUtil.Str( A428FECorreoReceptorMailMensajeID, 12, 0)), 1) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfetotmnttotcredfisc_Internalname, "FETOTMntTotCredFisc") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtFETOTMntTotCredFisc_Internalname, StringUtil.LTrim( StringUtil.Str( A433FETOTMntTotCredFisc, 18, 2)), 1) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfeiddocinfoadicionaldoc_Internalname, "FEIDDocInfoAdicionalDoc") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtFEIDDocInfoAdicionalDoc_Internalname, A435FEIDDocInfoAdicionalDoc, 1) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfeemiinfoadicionalemisor_Internalname, "FEEMIInfoAdicionalEmisor") ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtFEEMIInfoAdicionalEmisor_Internalname, A436FEEMIInfoAdicionalEmisor, 1) ;
         context.WriteHtmlText( "</td></tr>") ;
         // The table closes here; the fields that follow are outside it and obey their own
         // _Visible settings.
         context.WriteHtmlText( "</table>") ;
         // The key fields repeat the widths of the wcpO hidden fields above, 18 for the company
         // and 15 for the invoice, so both show the same digits.
         GxWebStd.gx_single_line_edit( context, edtEmpresaId_Internalname, StringUtil.LTrim( StringUtil.Str( A1EmpresaId, 18, 0)), edtEmpresaId_Visible) ;
         GxWebStd.gx_single_line_edit( context, edtFEFechaAlta_Internalname, context.localUtil.Format(A2FEFechaAlta, "99/99/99"), edtFEFechaAlta_Visible) ;
         GxWebStd.gx_single_line_edit( context, edtFECabId_Internalname, StringUtil.LTrim( StringUtil.Str( A3FECabId, 15, 0)), edtFECabId_Visible) ;
         // These name and type fields belong to the two blob attributes; the type is what the data
         // helper passes when it writes each blob to a file.
         GxWebStd.gx_single_line_edit( context, edtFEQRImageName_Internalname, A315FEQRImageName, edtFEQRImageName_Visible) ;
         GxWebStd.gx_single_line_edit( context, edtFEQRImageType_Internalname, A316FEQRImageType, edtFEQRImageType_Visible) ;
         GxWebStd.gx_single_line_edit( context, edtFEPDFName_Internalname, A421FEPDFName, edtFEPDFName_Visible) ;
         GxWebStd.gx_single_line_edit( context, edtFEPDFType_Internalname, A422FEPDFType, edtFEPDFType_Visible) ;
      }

      /// <summary>
      /// The body is empty, so no dynamic action runs when this component is loaded.
      /// </summary>
      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Runs a method that the client calls by name. This component offers none.
      /// </summary>
      protected void dyncall( string MethodName )
      {
      }
   }
}
