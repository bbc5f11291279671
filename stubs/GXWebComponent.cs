// Stand-in for the web runtime's component base, written for this project from what src/ calls.
// Only the members that the component and its example parent page use are here.
using System;
using System.Collections.Generic;
using System.Web;
using GeneXus.Application;
using GeneXus.Encryption;

namespace GeneXus.Http
{
    /// <summary>
    /// The ASP.NET handler that a web component is: ASP.NET calls ProcessRequest, which runs
    /// webExecute. A parent page drives the same object through the component* members.
    /// </summary>
    public abstract class GXWebComponent : IHttpHandler
    {
        protected IGxContext context;
        protected bool IsMain;
        protected bool isStatic;
        private string[] webParms;
        private int nextWebParm;
        private bool ajaxCallMode;
        private bool justCreated;

        public bool IsReusable { get { return false; } }

        public void ProcessRequest(HttpContext httpContext)
        {
            webExecute();
        }

        /// <summary>Creates the controls and sets the fields to their initial values, as a parent page does first.</summary>
        public void ComponentInit()
        {
            createObjects();
            initialize();
        }

        public abstract void webExecute();
        public abstract void SetPrefix(string sPPrefix);
        protected abstract void createObjects();
        public abstract void initialize();
        public abstract void setparameters(Object[] obj);
        public abstract string getresponse(string sGXDynURL);
        public abstract void componentbind(Object[] obj);
        public abstract void componentrestorestate(string sPPrefix, string sPSFPrefix);
        public abstract void componentprepare(Object[] obj);
        public abstract void componentprocess(string sPPrefix, string sPSFPrefix, string sCompEvt);
        public abstract void componentstart();
        public abstract void componentdraw();
        public abstract string getstring(string sGXControl);
        public abstract void componentjscripts();
        public abstract void componentthemes();

        /// <summary>The next of the request's comma-separated query parameters, URL-decoded; "" past the last.</summary>
        protected string GetNextPar()
        {
            if (webParms == null)
            {
                webParms = context.HttpContext.Request.Url.Query.TrimStart('?').Split(',');
            }
            return nextWebParm < webParms.Length ? HttpUtility.UrlDecode(webParms[nextWebParm++]) : "";
        }

        /// <summary>A parameter encrypted with the server key is decrypted; any other comes back as it is.</summary>
        protected string DecryptAjaxCall(string parm)
        {
            string plain = Crypto.Decrypt64(parm, Crypto.GetServerKey());
            return plain.Length > 0 ? plain : parm;
        }

        protected void setAjaxCallMode()
        {
            ajaxCallMode = true;
        }

        protected void setAjaxEventMode()
        {
            ajaxCallMode = false;
        }

        protected bool isAjaxCallMode()
        {
            return ajaxCallMode;
        }

        /// <summary>
        /// An Ajax command is valid only in an Ajax request (see GxContext.isAjaxRequest); when
        /// insist is false a plain request passes too. An invalid call is answered 403.
        /// </summary>
        protected bool IsValidAjaxCall(bool insist)
        {
            if (!insist || context.isAjaxRequest())
            {
                return true;
            }
            context.HttpContext.Response.StatusCode = 403;
            return false;
        }

        public void setjustcreated()
        {
            justCreated = true;
        }

        protected bool GetJustCreated()
        {
            return justCreated;
        }

        /// <summary>True when the component is the request's own handler, created from its URL.</summary>
        protected bool IsUrlCreated()
        {
            return IsMain;
        }

        protected object getParm(Object[] obj, int index)
        {
            return obj[index];
        }

        protected void AddComponentObject(string cmpCtx, string objName)
        {
            context.httpAjaxContext.AddComponentObject(cmpCtx, objName);
        }

        /// <summary>The posted form field, or "" when the request has none.</summary>
        protected string cgiGet(string name)
        {
            return context.HttpContext.Request.Form[name] ?? "";
        }

        protected void enableOutput()
        {
            context.GX_webresponse.Enabled = true;
        }

        protected void disableOutput()
        {
            context.GX_webresponse.Enabled = false;
        }

        protected string formatLink(string link)
        {
            return link;
        }

        protected string UrlEncode(string s)
        {
            return Uri.EscapeDataString(s);
        }

        /// <summary>ASP.NET buffers the response and sends it whole, so there is nothing to send early.</summary>
        protected void flushBuffer()
        {
        }

        protected void SaveComponentMsgList(string prefix)
        {
            context.httpAjaxContext.SaveMessages(prefix, context.GX_msglist);
        }

        protected void AddStyleSheetFile(string file, string version)
        {
            context.StyleSheetFiles.Add(file + version);
        }

        protected void AddThemeStyleSheetFile(string folder, string file, string version)
        {
            AddStyleSheetFile(folder + file, version);
        }
    }

    /// <summary>The component's form: its name, meta tags and extra script files.</summary>
    public class GXWebForm
    {
        public string Internalname = "";
        public Dictionary<string, string> Meta = new Dictionary<string, string>();
        public Dictionary<string, string> Metaequiv = new Dictionary<string, string>();
        public GxStringCollection Jscriptsrc = new GxStringCollection();
    }

    /// <summary>A list of strings whose Item is indexed from 1.</summary>
    public class GxStringCollection : List<string>
    {
        public string Item(int index)
        {
            return this[index - 1];
        }
    }

    public interface IGxSession
    {
        void Set(string key, string value);
    }
}
