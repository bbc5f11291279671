/*
 * Tests the example page that hosts the component. A GET with query keys draws the invoice inside
 * the page form. Posting the scraped form back unchanged gives the same HTML, or the same values
 * when sent as Ajax. Changed key fields draw another invoice, and alone=1 renders only the
 * component.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace FacturaElectronica.Tests
{
    /// <summary>The example parent page, which embeds the component as W0002.</summary>
    public class ExampleTests
    {
        private const string Page = "facturaelectronicaexample.aspx";
        /// <summary>
        /// Keys go by name in the query string, with an ISO date that the page shows as 01/12/26.
        /// </summary>
        private const string Invoice = Page + "?EmpresaId=1&FEFechaAlta=2026-12-01&FECabId=10";

        [Fact]
        public void GetDrawsTheInvoiceInsideThePageForm()
        {
            var response = new Host(Host.Main).Get(Invoice);
            Assert.Equal("text/html; charset=utf-8", response.Content.Headers.ContentType.ToString());
            string html = response.Content.ReadAsStringAsync().Result;
            Assert.Contains("<head><title>FacturaElectronica</title><link rel=\"stylesheet\" type=\"text/css\" href=\"calendar-system.css?1346380\"/><link rel=\"stylesheet\" type=\"text/css\" href=\"Classic.css?10461814\"/><script type=\"text/javascript\" src=\"facturaelectronicageneral.js?2016129105050\"></script></head>", html);
            Assert.Contains("<input type=\"hidden\" name=\"vFEFECHAALTA\" id=\"vFEFECHAALTA\" value=\"01/12/26\"/>", html);
            // The component's _CTRL field points at the page's own vFEFECHAALTA hidden field,
            // which holds the date the page was given.
            Assert.Contains("name=\"W0002A2FEFechaAlta_CTRL\" id=\"W0002A2FEFechaAlta_CTRL\" value=\"vFEFECHAALTA\"", html);
            Assert.Contains("name=\"W0002FERECRZNSOCRECEP\" id=\"W0002FERECRZNSOCRECEP\" value=\"Receptor S.A.\"", html);
            Assert.Contains("type=\"hidden\" name=\"W0002FECABID\" id=\"W0002FECABID\" value=\"10\"", html);
            Assert.EndsWith("</form></body></html>", html);
        }

        [Fact]
        public void PostingBackUnchangedReadsTheKeysBackAndEchoesThePostedValues()
        {
            var host = new Host(Host.Main);
            string html = host.Text(Invoice);
            // The same Host keeps the session cookie, so the postback reaches the same session; a
            // plain post must return identical HTML, and an Ajax post returns the values as JSON.
            Assert.Equal(html, host.Post(Page, Host.Fields(html)));
            var values = JObject.Parse(host.Post(Page, Host.Fields(html), true))["gxValues"]["W0002"];
            Assert.Equal("1", (string)values["A1EmpresaId"]);
            Assert.Equal("01/12/26", (string)values["A2FEFechaAlta"]);
            Assert.Equal("true", (string)values["A384FERespuestaConfirmada"]);
            Assert.Equal("1234.50", (string)values["A55FETOTMntPagar"]);
        }

        [Fact]
        public void PostingBackOtherKeysDrawsTheOtherInvoice()
        {
            var host = new Host(Host.Main);
            var other = new Dictionary<string, string> { { "vEMPRESAID", "2" }, { "vFEFECHAALTA", "02/12/26" }, { "vFECABID", "20" } };
            // Only the page's v-prefixed key fields are replaced, and every other scraped field is
            // posted as it was, so the new keys alone pick the second invoice.
            var fields = Host.Fields(host.Text(Invoice)).Select(field => other.ContainsKey(field.Key) ? new KeyValuePair<string, string>(field.Key, other[field.Key]) : field);
            string html = host.Post(Page, fields);
            Assert.Contains("name=\"W0002FERECRZNSOCRECEP\" id=\"W0002FERECRZNSOCRECEP\" value=\"Otro Cliente\"", html);
            Assert.Contains("name=\"W0002A3FECabId_PARM\" id=\"W0002A3FECabId_PARM\" value=\"20\"", html);
        }

        [Fact]
        public void AloneRendersTheComponentByItself()
        {
            string html = new Host(Host.Main).Text(Invoice + "&alone=1");
            // Rendered alone, the output starts directly with the component's hidden fields, and
            // their ids lose the W0002 prefix.
            Assert.StartsWith("<input type=\"hidden\" name=\"wcpOA1EmpresaId\"", html);
            Assert.Contains("name=\"FERECRZNSOCRECEP\" id=\"FERECRZNSOCRECEP\" value=\"Receptor S.A.\"", html);
            Assert.DoesNotContain("<form", html);
        }
    }
}
