using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Example parent page of facturaelectronicageneral, served as facturaelectronicaexample.aspx.
   /// GET with EmpresaId, FEFechaAlta (yyyy-MM-dd) and FECabId draws a form that holds the page's
   /// key fields and the component W0002, bound to them. A POST of that form restores the
   /// component, processes its event and draws it again; posted as an Ajax request it answers the
   /// component's JSON. With alone=1 the component is rendered by itself.
   /// </summary>
   public class facturaelectronicaexample : IHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      public bool IsReusable
      {
         get { return false; }
      }

      public void ProcessRequest( HttpContext httpContext )
      {
         HttpRequest request = httpContext.Request;
         IGxContext context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         context.SetDefaultTheme("Classic");
         facturaelectronicageneral component = new facturaelectronicageneral(context);
         string empresaId = request.QueryString["EmpresaId"];
         DateTime fechaAlta = context.localUtil.ParseDateParm(request.QueryString["FEFechaAlta"]);
         string cabId = request.QueryString["FECabId"];
         if ( request.QueryString["alone"] != null )
         {
            component.setparameters(new Object[] {empresaId, fechaAlta, cabId});
            component.getresponse("");
            context.CloseConnections();
            return;
         }
         component.ComponentInit();
         if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
         {
            empresaId = request.Form["vEMPRESAID"];
            fechaAlta = context.localUtil.CToD(request.Form["vFEFECHAALTA"], 2);
            cabId = request.Form["vFECABID"];
            component.componentrestorestate("W0002", "");
            component.componentprocess("W0002", "", request.Form["_EventName"] ?? "");
         }
         else
         {
            component.setjustcreated();
            component.componentprepare(new Object[] {"W0002", "", empresaId, fechaAlta, cabId});
            component.componentbind(new Object[] {"vEMPRESAID", "vFEFECHAALTA", "vFECABID"});
            component.componentstart();
         }
         component.componentjscripts();
         component.componentthemes();
         context.WriteHtmlText("<!DOCTYPE html><html><head><title>FacturaElectronica</title>");
         foreach ( string file in context.StyleSheetFiles )
         {
            context.WriteHtmlText("<link rel=\"stylesheet\" type=\"text/css\" href=\"" + HttpUtility.HtmlAttributeEncode(file) + "\"/>");
         }
         foreach ( string file in context.JavascriptSources )
         {
            context.WriteHtmlText("<script type=\"text/javascript\" src=\"" + HttpUtility.HtmlAttributeEncode(file) + "\"></script>");
         }
         context.WriteHtmlText("</head><body><form method=\"post\" action=\"facturaelectronicaexample.aspx\">");
         GxWebStd.gx_hidden_field(context, "vEMPRESAID", empresaId);
         GxWebStd.gx_hidden_field(context, "vFEFECHAALTA", context.localUtil.DToC(fechaAlta, 2, "/"));
         GxWebStd.gx_hidden_field(context, "vFECABID", cabId);
         // An Ajax post answers the component's values and content as JSON, as its own request does.
         if ( context.isAjaxRequest() )
         {
            context.httpAjaxContext.ajax_rspStartCmp("W0002");
         }
         component.componentdraw();
         if ( context.isAjaxRequest() )
         {
            context.httpAjaxContext.ajax_rspEndCmp();
            context.GX_webresponse.Enabled = true;
         }
         context.WriteHtmlText(context.isAjaxRequest() ? context.getJSONResponse() : "</form></body></html>");
         context.CloseConnections();
      }
   }
}
