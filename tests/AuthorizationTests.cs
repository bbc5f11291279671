/*
 * Checks the host whose authorization refuses the component. An Ajax dyncomponent request gets
 * back only a redirect command to the not-authorized page, yet the session still receives the
 * transaction context. The page it redirects to names the refused program.
 */
using Xunit;

namespace FacturaElectronica.Tests
{
    /// <summary>Against the second instance, whose list of authorized programs leaves the component out.</summary>
    public class AuthorizationTests
    {
        [Fact]
        public void AnUnauthorizedProgramIsRedirectedWithNoInvoiceButStillStoresItsContext()
        {
            var host = new Host(Host.Denied);
            string answer = host.Text("facturaelectronicageneral.aspx?dyncomponent,W0002,,1,2026-12-01,10", true);
            Assert.Equal("{\"gxCommands\":[{\"redirect\":\"notauthorized.aspx?FacturaElectronicaGeneral\"}]}", answer);
            // This session read comes after the refused request, so the context was stored even
            // though no invoice values came back.
            Assert.Contains("<AttributeName>EmpresaId</AttributeName>", host.SessionTrnContext());
        }

        [Fact]
        public void TheNotAuthorizedPageNamesTheProgram()
        {
            string page = new Host(Host.Denied).Text("notauthorized.aspx?FacturaElectronicaGeneral");
            Assert.Contains("The program <b>FacturaElectronicaGeneral</b> is not authorized.", page);
        }
    }
}
