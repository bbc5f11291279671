/*
 * Drives the component through its Ajax dyncomponent entry on the main host, with the keys given
 * as company, registration date and header id. Each test checks the JSON answer: field values,
 * drawn HTML, client properties, blob links and the session's transaction context. Other tests
 * cover keys with no row, a request without the Ajax header, a plain page request and a dyncall.
 */
using System.Net;
using Xunit;

namespace FacturaElectronica.Tests
{
    public class ComponentTests
    {
        [Fact]
        public void DyncomponentDrawsTheInvoiceAndStoresItsTransactionContext()
        {
            var host = new Host(Host.Main);
            // Keys 1,2026-12-01,10 select the first invoice, and the registration date comes back
            // in values as 01/12/26.
            var json = host.Component("1,2026-12-01,10");
            var values = json["gxValues"]["W0002"];
            Assert.Equal("111", (string)values["A4FEIDDocTipoCFE"]);
            Assert.Equal("1234", (string)values["A6FEIDDocNro"]);
            Assert.Equal("A", (string)values["A5FEIDDocSerie"]);
            Assert.Equal("30/11/26", (string)values["A7FEIDDocFchEmis"]);
            Assert.Equal("Receptor S.A.", (string)values["A28FERECRznSocRecep"]);
            Assert.Equal("1234.50", (string)values["A55FETOTMntPagar"]);
            Assert.Equal("01/12/26", (string)values["A2FEFechaAlta"]);
            var content = (string)json["gxComponents"]["W0002"];
            Assert.Contains("<table id=\"W0002TBL2\">", content);
            Assert.Contains("class=\"TextBlock\">FERECRznSocRecep</span>", content);
            Assert.Contains("name=\"W0002FERECRZNSOCRECEP\" id=\"W0002FERECRZNSOCRECEP\" value=\"Receptor S.A.\" readonly=\"readonly\"", content);
            Assert.Contains("<option value=\"111\" selected=\"selected\">111</option>", content);
            Assert.Contains("id=\"W0002FERESPUESTACONFIRMADA\" value=\"true\" checked=\"checked\"", content);
            Assert.Contains("type=\"hidden\" name=\"W0002EMPRESAID\" id=\"W0002EMPRESAID\" value=\"1\"", content);
            // The _PARM hidden fields keep the incoming parameters, with the date in
            // four-digit-year form, unlike the two-digit form in the values.
            Assert.Contains("name=\"W0002A2FEFechaAlta_PARM\" id=\"W0002A2FEFechaAlta_PARM\" value=\"01/12/2026\"", content);
            Assert.Contains("name=\"W0002wcpOA3FECabId\" id=\"W0002wcpOA3FECabId\" value=\"10\"", content);
            // The QR image is named by its name column and typed by its type column, like the PDF.
            Assert.Matches("<img id=\"W0002FEQRIMAGE_img\" src=\"blobs/[0-9a-f]+\\.png\" alt=\"qr.png\"/>", content);
            Assert.Equal("png", (string)json["gxProps"]["W0002"]["W0002FEQRIMAGE"]["Filetype"]);
            Assert.Contains(">factura.pdf</a>", content);
            // A420FEPDF holds a relative blob path, fetched from the same host to check its media
            // type and the PDF signature.
            var pdf = host.Get((string)values["A420FEPDF"]);
            Assert.Equal("application/pdf", pdf.Content.Headers.ContentType.MediaType);
            Assert.StartsWith("%PDF", pdf.Content.ReadAsStringAsync().Result);
            Assert.Equal("image/png", host.Get((string)values["A314FEQRImage"]).Content.Headers.ContentType.MediaType);
            // The PDF type column is hidden, so its Visible property is 0.
            Assert.Equal("0", (string)json["gxProps"]["W0002"]["W0002FEPDFTYPE"]["Visible"]);
            // The transaction context carries the invoice's keys, and the session holds its XML.
            var attributes = values["AV10TrnContext"]["Attributes"];
            // Attribute values are padded strings: company id 1 fills 18 characters and header id
            // 10 fills 15, so the leading spaces are part of the expected value.
            Assert.Equal("                 1", (string)attributes[0]["AttributeValue"]);
            Assert.Equal("01/12/26", (string)attributes[1]["AttributeValue"]);
            Assert.Equal("             10", (string)attributes[2]["AttributeValue"]);
            string session = host.SessionTrnContext();
            Assert.StartsWith("<TransactionContext xmlns=\"cfe.facturacionElectronica.com.uy\"><CallerObject>FacturaElectronicaGeneral</CallerObject>", session);
            Assert.Contains("<AttributeName>FEFechaAlta</AttributeName><AttributeValue>01/12/26</AttributeValue>", session);
            Assert.Contains("<AttributeName>FECabId</AttributeName><AttributeValue>             10</AttributeValue>", session);
        }

        [Fact]
        public void ASecondInvoiceGivesItsOwnValuesAndEmptyNullColumns()
        {
            // The date here is 20261202, without dashes, and still selects the second invoice;
            // null columns come back empty, and a null emission date comes back as the blank mask
            // "  /  /  ".
            var json = new Host(Host.Main).Component("2,20261202,20");
            var values = json["gxValues"]["W0002"];
            Assert.Equal("101", (string)values["A4FEIDDocTipoCFE"]);
            Assert.Equal("Otro Cliente", (string)values["A28FERECRznSocRecep"]);
            Assert.Equal("42.00", (string)values["A55FETOTMntPagar"]);
            Assert.Equal("", (string)values["A420FEPDF"]);
            Assert.Equal("  /  /  ", (string)values["A7FEIDDocFchEmis"]);
            Assert.Contains("value=\"Otro Cliente\"", (string)json["gxComponents"]["W0002"]);
        }

        [Fact]
        public void KeysWithNoRowDrawEmptyFields()
        {
            var json = new Host(Host.Main).Component("9,2026-12-01,10");
            // With no matching row the number key is absent from the values, so the lookup gives
            // null, while the drawn inputs carry empty values.
            Assert.Null(json["gxValues"]["W0002"]["A6FEIDDocNro"]);
            var content = (string)json["gxComponents"]["W0002"];
            Assert.Contains("name=\"W0002FEIDDOCSERIE\" id=\"W0002FEIDDOCSERIE\" value=\"\"", content);
            Assert.DoesNotContain("Receptor S.A.", content);
        }

        [Fact]
        public void DyncomponentWithoutTheAjaxMarkAnswersNoComponent()
        {
            // Without the X-Requested-With header the same URL is refused with 403 and an empty
            // body.
            var response = new Host(Host.Main).Get("facturaelectronicageneral.aspx?dyncomponent,W0002,,1,2026-12-01,10");
            Assert.Equal(HttpStatusCode.Forbidden, response.StatusCode);
            Assert.Equal("", response.Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void APlainRequestIsNotAllowedToRun()
        {
            // Without dyncomponent the component is asked to run as a page by itself, which the
            // server rejects with a 500 that states the reason.
            var response = new Host(Host.Main).Get("facturaelectronicageneral.aspx?1,2026-12-01,10");
            Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
            Assert.Contains("WebComponent is not allowed to run", response.Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void DyncallRunsNoPageCycle()
        {
            var host = new Host(Host.Main);
            // A fresh Host has its own cookies and so an empty session; the empty context
            // afterwards shows the dyncall stored nothing there.
            var response = host.Get("facturaelectronicageneral.aspx?dyncall,Refresh", true);
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Equal("", response.Content.ReadAsStringAsync().Result);
            Assert.Equal("", host.SessionTrnContext());
        }
    }
}
