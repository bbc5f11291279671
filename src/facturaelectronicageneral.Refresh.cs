/*
 * Loads one record, keyed by A1EmpresaId, A2FEFechaAlta and A3FECabId, from database cursor 0 into
 * the class's attribute fields and sends each value to the Ajax response under the prefix sPrefix.
 * For each column, the value and its n null flag are copied from the cursor's buffers into
 * matching fields. The value is then written to the response as text: numbers through Str,
 * booleans through BoolToStr and the issue date through a picture. The PDF and QR image columns
 * also set file names and file types on their edit controls. After the row, E121G2 runs, the
 * cursor closes and WB1G0 follows; none of this happens when context.wjLoc holds non-blank text or
 * nUserReturn is 1.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class facturaelectronicageneral : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// A1EmpresaId, A2FEFechaAlta and A3FECabId must already be set, because they are the
      /// cursor's only parameters. If no row matches, the A fields keep whatever values they held
      /// before the call.
      /// </summary>
      protected void RF1G2( )
      {
         // RTrim makes a wjLoc of only spaces count as empty, so spaces alone do not stop the
         // load. Either condition returns before the cursor is opened, so there is nothing to
         // close and WB1G0 is skipped as well.
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) || ( context.nUserReturn == 1 ) )
         {
            return;
         }
         /* Using cursor H001G2 */
         pr_default.execute(0, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
         // The break at the end of the body makes this loop run at most once, so a key that
         // matches several rows still loads only the first row returned.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each H001G2_ buffer is read only at index 0. Every value is copied together with its
            // n flag from the same row, so a new column needs both copies plus its response
            // assignment.
            A421FEPDFName = H001G2_A421FEPDFName[0];
            n421FEPDFName = H001G2_n421FEPDFName[0];
            // sPrefix is passed with every assignment, so all values sent here are tied to this
            // component's prefix; string columns go out unchanged.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A421FEPDFName", A421FEPDFName);
            // The PDF control takes its file name and file type from the same row as its content
            // in A420FEPDF.
            edtFEPDF_Filename = A421FEPDFName;
            A316FEQRImageType = H001G2_A316FEQRImageType[0];
            n316FEQRImageType = H001G2_n316FEQRImageType[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A316FEQRImageType", A316FEQRImageType);
            // The QR image control's file type comes from the image type column, and its file name
            // further down from the image name column, as for the PDF.
            edtFEQRImage_Filetype = A316FEQRImageType;
            A422FEPDFType = H001G2_A422FEPDFType[0];
            n422FEPDFType = H001G2_n422FEPDFType[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A422FEPDFType", A422FEPDFType);
            edtFEPDF_Filetype = A422FEPDFType;
            // The Filetype property is sent right after edtFEPDF_Filetype is set, so the response
            // carries the type from this row.
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFEPDF_Internalname, "Filetype", edtFEPDF_Filetype);
            A315FEQRImageName = H001G2_A315FEQRImageName[0];
            n315FEQRImageName = H001G2_n315FEQRImageName[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A315FEQRImageName", A315FEQRImageName);
            edtFEQRImage_Filename = A315FEQRImageName;
            // This sends the QR control's file type, which was set earlier from A316FEQRImageType.
            // It must stay after that assignment, or the client would get the previous value.
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFEQRImage_Internalname, "Filetype", edtFEQRImage_Filetype);
            A436FEEMIInfoAdicionalEmisor = H001G2_A436FEEMIInfoAdicionalEmisor[0];
            n436FEEMIInfoAdicionalEmisor = H001G2_n436FEEMIInfoAdicionalEmisor[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A436FEEMIInfoAdicionalEmisor", A436FEEMIInfoAdicionalEmisor);
            A435FEIDDocInfoAdicionalDoc = H001G2_A435FEIDDocInfoAdicionalDoc[0];
            n435FEIDDocInfoAdicionalDoc = H001G2_n435FEIDDocInfoAdicionalDoc[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A435FEIDDocInfoAdicionalDoc", A435FEIDDocInfoAdicionalDoc);
            A433FETOTMntTotCredFisc = H001G2_A433FETOTMntTotCredFisc[0];
            n433FETOTMntTotCredFisc = H001G2_n433FETOTMntTotCredFisc[0];
            // Amounts use length 18 with 2 decimals, so a value of 1234.5 becomes "1234.50" once
            // LTrim strips the padding.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A433FETOTMntTotCredFisc", StringUtil.LTrim( StringUtil.Str( A433FETOTMntTotCredFisc, 18, 2)));
            A428FECorreoReceptorMailMensajeID = H001G2_A428FECorreoReceptorMailMensajeID[0];
            n428FECorreoReceptorMailMensajeID = H001G2_n428FECorreoReceptorMailMensajeID[0];
            // Str takes a decimal, to which integer columns convert by themselves. The second
            // argument is the display length, and 0 means no decimals. LTrim removes the left
            // padding that Str adds.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A428FECorreoReceptorMailMensajeID", StringUtil.LTrim( StringUtil.Str( A428FECorreoReceptorMailMensajeID, 12, 0)));
            A427FECorreoReceptorPDFEnviado = H001G2_A427FECorreoReceptorPDFEnviado[0];
            n427FECorreoReceptorPDFEnviado = H001G2_n427FECorreoReceptorPDFEnviado[0];
            // Boolean columns are sent as the text that BoolToStr produces, not as numbers.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A427FECorreoReceptorPDFEnviado", StringUtil.BoolToStr( A427FECorreoReceptorPDFEnviado));
            A426FECorreoReceptorPDF = H001G2_A426FECorreoReceptorPDF[0];
            n426FECorreoReceptorPDF = H001G2_n426FECorreoReceptorPDF[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A426FECorreoReceptorPDF", A426FECorreoReceptorPDF);
            A407FECFNombreMdte = H001G2_A407FECFNombreMdte[0];
            n407FECFNombreMdte = H001G2_n407FECFNombreMdte[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A407FECFNombreMdte", A407FECFNombreMdte);
            A406FECFDocMdte = H001G2_A406FECFDocMdte[0];
            n406FECFDocMdte = H001G2_n406FECFDocMdte[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A406FECFDocMdte", A406FECFDocMdte);
            A405FECFPais = H001G2_A405FECFPais[0];
            n405FECFPais = H001G2_n405FECFPais[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A405FECFPais", A405FECFPais);
            A404FECFTipoDocMdte = H001G2_A404FECFTipoDocMdte[0];
            n404FECFTipoDocMdte = H001G2_n404FECFTipoDocMdte[0];
            // Each numeric column has its own display length (2, 4, 7, 10 or 12). With length 2, a
            // value of 5 gives " 5" from Str and "5" after LTrim.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A404FECFTipoDocMdte", StringUtil.LTrim( StringUtil.Str( A404FECFTipoDocMdte, 2, 0)));
            A403FECFRucEmisor = H001G2_A403FECFRucEmisor[0];
            n403FECFRucEmisor = H001G2_n403FECFRucEmisor[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A403FECFRucEmisor", StringUtil.LTrim( StringUtil.Str( A403FECFRucEmisor, 12, 0)));
            A384FERespuestaConfirmada = H001G2_A384FERespuestaConfirmada[0];
            n384FERespuestaConfirmada = H001G2_n384FERespuestaConfirmada[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A384FERespuestaConfirmada", StringUtil.BoolToStr( A384FERespuestaConfirmada));
            A378FEIDUnico = H001G2_A378FEIDUnico[0];
            n378FEIDUnico = H001G2_n378FEIDUnico[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A378FEIDUnico", A378FEIDUnico);
            A344FEFinInterfase = H001G2_A344FEFinInterfase[0];
            n344FEFinInterfase = H001G2_n344FEFinInterfase[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A344FEFinInterfase", A344FEFinInterfase);
            A341FENroOrdIdEE = H001G2_A341FENroOrdIdEE[0];
            n341FENroOrdIdEE = H001G2_n341FENroOrdIdEE[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A341FENroOrdIdEE", StringUtil.LTrim( StringUtil.Str( A341FENroOrdIdEE, 4, 0)));
            A340FENroOrdId = H001G2_A340FENroOrdId[0];
            n340FENroOrdId = H001G2_n340FENroOrdId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A340FENroOrdId", StringUtil.LTrim( StringUtil.Str( A340FENroOrdId, 4, 0)));
            A324FEFacturaSincronizada = H001G2_A324FEFacturaSincronizada[0];
            n324FEFacturaSincronizada = H001G2_n324FEFacturaSincronizada[0];
            // Columns sent with length 1 get no LTrim: a single digit such as 1 fills the whole
            // width, so there is no padding to trim.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A324FEFacturaSincronizada", StringUtil.Str( A324FEFacturaSincronizada, 1, 0));
            A321FEFacturaIdUnico = H001G2_A321FEFacturaIdUnico[0];
            n321FEFacturaIdUnico = H001G2_n321FEFacturaIdUnico[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A321FEFacturaIdUnico", A321FEFacturaIdUnico);
            A313FEIDDocViaTransp = H001G2_A313FEIDDocViaTransp[0];
            n313FEIDDocViaTransp = H001G2_n313FEIDDocViaTransp[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A313FEIDDocViaTransp", StringUtil.LTrim( StringUtil.Str( A313FEIDDocViaTransp, 2, 0)));
            A312FEIDDocModVenta = H001G2_A312FEIDDocModVenta[0];
            n312FEIDDocModVenta = H001G2_n312FEIDDocModVenta[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A312FEIDDocModVenta", StringUtil.LTrim( StringUtil.Str( A312FEIDDocModVenta, 2, 0)));
            A311FEIDDocClauVenta = H001G2_A311FEIDDocClauVenta[0];
            n311FEIDDocClauVenta = H001G2_n311FEIDDocClauVenta[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A311FEIDDocClauVenta", A311FEIDDocClauVenta);
            A310FEFacturaEsExterna = H001G2_A310FEFacturaEsExterna[0];
            n310FEFacturaEsExterna = H001G2_n310FEFacturaEsExterna[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A310FEFacturaEsExterna", StringUtil.Str( A310FEFacturaEsExterna, 1, 0));
            A298FERECCompraId = H001G2_A298FERECCompraId[0];
            n298FERECCompraId = H001G2_n298FERECCompraId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A298FERECCompraId", A298FERECCompraId);
            A297FERECLugarDestEnt = H001G2_A297FERECLugarDestEnt[0];
            n297FERECLugarDestEnt = H001G2_n297FERECLugarDestEnt[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A297FERECLugarDestEnt", A297FERECLugarDestEnt);
            A296FERECPaisRecep = H001G2_A296FERECPaisRecep[0];
            n296FERECPaisRecep = H001G2_n296FERECPaisRecep[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A296FERECPaisRecep", A296FERECPaisRecep);
            A259FEQRLink = H001G2_A259FEQRLink[0];
            n259FEQRLink = H001G2_n259FEQRLink[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A259FEQRLink", A259FEQRLink);
            A236SobreEEId = H001G2_A236SobreEEId[0];
            n236SobreEEId = H001G2_n236SobreEEId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A236SobreEEId", StringUtil.LTrim( StringUtil.Str( A236SobreEEId, 10, 0)));
            A232FEEstadoEntreEmpresas = H001G2_A232FEEstadoEntreEmpresas[0];
            n232FEEstadoEntreEmpresas = H001G2_n232FEEstadoEntreEmpresas[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A232FEEstadoEntreEmpresas", A232FEEstadoEntreEmpresas);
            A231FEHash = H001G2_A231FEHash[0];
            n231FEHash = H001G2_n231FEHash[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A231FEHash", A231FEHash);
            A154FEError = H001G2_A154FEError[0];
            n154FEError = H001G2_n154FEError[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A154FEError", A154FEError);
            A225FECabSuperaTope = H001G2_A225FECabSuperaTope[0];
            n225FECabSuperaTope = H001G2_n225FECabSuperaTope[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A225FECabSuperaTope", StringUtil.Str( A225FECabSuperaTope, 1, 0));
            A224FECabAptaResumen = H001G2_A224FECabAptaResumen[0];
            n224FECabAptaResumen = H001G2_n224FECabAptaResumen[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A224FECabAptaResumen", StringUtil.Str( A224FECabAptaResumen, 1, 0));
            A103FECabEstadoFactura = H001G2_A103FECabEstadoFactura[0];
            n103FECabEstadoFactura = H001G2_n103FECabEstadoFactura[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A103FECabEstadoFactura", A103FECabEstadoFactura);
            A55FETOTMntPagar = H001G2_A55FETOTMntPagar[0];
            n55FETOTMntPagar = H001G2_n55FETOTMntPagar[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A55FETOTMntPagar", StringUtil.LTrim( StringUtil.Str( A55FETOTMntPagar, 18, 2)));
            A28FERECRznSocRecep = H001G2_A28FERECRznSocRecep[0];
            n28FERECRznSocRecep = H001G2_n28FERECRznSocRecep[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A28FERECRznSocRecep", A28FERECRznSocRecep);
            A7FEIDDocFchEmis = H001G2_A7FEIDDocFchEmis[0];
            n7FEIDDocFchEmis = H001G2_n7FEIDDocFchEmis[0];
            // The issue date is sent as text built by the context's locale utility with the
            // picture "99/99/99", not as a raw date value.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A7FEIDDocFchEmis", context.localUtil.Format(A7FEIDDocFchEmis, "99/99/99"));
            A5FEIDDocSerie = H001G2_A5FEIDDocSerie[0];
            n5FEIDDocSerie = H001G2_n5FEIDDocSerie[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A5FEIDDocSerie", A5FEIDDocSerie);
            A6FEIDDocNro = H001G2_A6FEIDDocNro[0];
            n6FEIDDocNro = H001G2_n6FEIDDocNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A6FEIDDocNro", StringUtil.LTrim( StringUtil.Str( A6FEIDDocNro, 7, 0)));
            A4FEIDDocTipoCFE = H001G2_A4FEIDDocTipoCFE[0];
            n4FEIDDocTipoCFE = H001G2_n4FEIDDocTipoCFE[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A4FEIDDocTipoCFE", StringUtil.LTrim( StringUtil.Str( A4FEIDDocTipoCFE, 3, 0)));
            // The PDF and QR image contents come last, after their name and type columns, and are
            // sent with no formatting.
            A420FEPDF = H001G2_A420FEPDF[0];
            n420FEPDF = H001G2_n420FEPDF[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A420FEPDF", A420FEPDF);
            A314FEQRImage = H001G2_A314FEQRImage[0];
            n314FEQRImage = H001G2_n314FEQRImage[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A314FEQRImage", A314FEQRImage);
            // E121G2 runs only when a row was found and only after every column of that row has
            // been copied and sent, so all the fields hold values from the same row at that point.
            E121G2 ();
            break;
         }
         // This runs whether or not a row was found. The loop exits through break without reading
         // further, so cursor 0 is closed here before the next step.
         pr_default.close(0);
         // WB1G0 runs on every path that passes the early return, with or without a row, and sees
         // the fields as this method left them.
         WB1G0( ) ;
      }
   }
}
