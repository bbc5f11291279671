// Stand-in for the runtime's request context, written for this project from what src/ calls: the
// request and response, session, cookies, data stores, messages and the Ajax response.
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;

namespace GeneXus.Application
{
    /// <summary>
    /// Wraps the current ASP.NET request for the program: the constructor takes HttpContext.Current
    /// and treats a request with the X-Requested-With: XMLHttpRequest header as Ajax, in which case
    /// text output starts disabled and no utf-8 charset is set. WriteHtmlText sends text into
    /// HttpAjaxContext's buffer while a component is being drawn, between ajax_rspStartCmp and
    /// ajax_rspEndCmp, and otherwise to GxHttpResponse, which writes it only while Enabled is true.
    /// HttpAjaxContext gathers assigned values, control properties, drawn components, objects,
    /// messages and commands by prefix, and getJSONResponse serializes all of them;
    /// DispatchAjaxCommands writes only the commands, and does so even when output is disabled.
    /// Data stores are kept by name, a later one with the same name replacing the earlier, and
    /// CloseConnections closes each.
    /// </summary>
    public interface IGxContext
    {
        HttpContext HttpContext { get; }
        HttpAjaxContext httpAjaxContext { get; }
        LocalUtil localUtil { get; }
        GxHttpResponse GX_webresponse { get; }
        msglist GX_msglist { get; set; }
        int Gx_err { get; set; }
        int wbGlbDoneStart { get; set; }
        int nUserReturn { get; set; }
        string wjLoc { get; set; }
        int wjLocDisableFrm { get; set; }
        List<string> StyleSheetFiles { get; }
        List<string> JavascriptSources { get; }
        string GetRequestMethod();
        string GetCookie(string name);
        short SetCookie(string name, string value, string path);
        string GetPhysicalPath();
        string GetTheme();
        void SetDefaultTheme(string theme);
        void SetWrapped(bool wrapped);
        bool isAjaxRequest();
        string getJSONResponse();
        void Redirect(string url);
        void DispatchAjaxCommands();
        void AddDataStore(IGxDataStore dataStore);
        IGxDataStore GetDataStore(string name);
        void CloseConnections();
        void AddJavascriptSource(string file, string version);
        IGxSession GetSession();
        void WriteHtmlText(string text);
    }

    /// <summary>The context of the current ASP.NET request.</summary>
    public class GxContext : IGxContext
    {
        private readonly Dictionary<string, IGxDataStore> dataStores = new Dictionary<string, IGxDataStore>();
        private string theme;
        private bool wrapped;

        public GxContext()
        {
            HttpContext = HttpContext.Current;
            // HTML is written as UTF-8 and its Content-Type names it; an Ajax request's JSON keeps the bare type.
            if (!isAjaxRequest())
            {
                HttpContext.Response.Charset = "utf-8";
            }
            httpAjaxContext = new HttpAjaxContext();
            localUtil = new LocalUtil();
            // An Ajax request answers JSON alone, so what is written outside a component is dropped.
            GX_webresponse = new GxHttpResponse(HttpContext.Response) { Enabled = !isAjaxRequest() };
            GX_msglist = new msglist();
            wjLoc = "";
            StyleSheetFiles = new List<string>();
            JavascriptSources = new List<string>();
        }

        public HttpContext HttpContext { get; private set; }
        public HttpAjaxContext httpAjaxContext { get; private set; }
        public LocalUtil localUtil { get; private set; }
        public GxHttpResponse GX_webresponse { get; private set; }
        public msglist GX_msglist { get; set; }
        public int Gx_err { get; set; }
        public int wbGlbDoneStart { get; set; }
        public int nUserReturn { get; set; }
        public string wjLoc { get; set; }
        public int wjLocDisableFrm { get; set; }
        public List<string> StyleSheetFiles { get; private set; }
        public List<string> JavascriptSources { get; private set; }

        public string GetRequestMethod()
        {
            return HttpContext.Request.HttpMethod;
        }

        public string GetCookie(string name)
        {
            HttpCookie cookie = HttpContext.Request.Cookies[name];
            return cookie == null ? "" : cookie.Value;
        }

        /// <summary>Adds the cookie to the response; 1 tells that it was set.</summary>
        public short SetCookie(string name, string value, string path)
        {
            HttpContext.Response.Cookies.Add(new HttpCookie(name, value) { Path = path, HttpOnly = true });
            return 1;
        }

        public string GetPhysicalPath()
        {
            return HttpRuntime.AppDomainAppPath;
        }

        public string GetTheme()
        {
            return theme;
        }

        public void SetDefaultTheme(string theme)
        {
            if (string.IsNullOrEmpty(this.theme))
            {
                this.theme = theme;
            }
        }

        public void SetWrapped(bool wrapped)
        {
            this.wrapped = wrapped;
        }

        /// <summary>An Ajax request is one that carries the header X-Requested-With: XMLHttpRequest.</summary>
        public bool isAjaxRequest()
        {
            return HttpContext.Request.Headers["X-Requested-With"] == "XMLHttpRequest";
        }

        public string getJSONResponse()
        {
            HttpContext.Response.ContentType = "application/json";
            return httpAjaxContext.ToJSON();
        }

        /// <summary>An Ajax request gets a redirect command queued; any other an HTTP redirect.</summary>
        public void Redirect(string url)
        {
            if (isAjaxRequest())
            {
                httpAjaxContext.AddCommand("redirect", url);
            }
            else
            {
                HttpContext.Response.Redirect(url, false);
            }
        }

        /// <summary>Writes the queued Ajax commands, whether or not output is enabled.</summary>
        public void DispatchAjaxCommands()
        {
            HttpContext.Response.ContentType = "application/json";
            HttpContext.Response.Write(httpAjaxContext.CommandsToJSON());
        }

        public void AddDataStore(IGxDataStore dataStore)
        {
            dataStores[dataStore.Name] = dataStore;
        }

        public IGxDataStore GetDataStore(string name)
        {
            IGxDataStore dataStore;
            return dataStores.TryGetValue(name, out dataStore) ? dataStore : null;
        }

        public void CloseConnections()
        {
            foreach (IGxDataStore dataStore in dataStores.Values)
            {
                dataStore.Close();
            }
        }

        public void AddJavascriptSource(string file, string version)
        {
            JavascriptSources.Add(file + version);
        }

        public IGxSession GetSession()
        {
            return new GxWebSession(HttpContext.Session);
        }

        /// <summary>Text goes to the component being drawn for the Ajax response, else to the response.</summary>
        public void WriteHtmlText(string text)
        {
            if (!httpAjaxContext.Write(text))
            {
                GX_webresponse.AddString(text);
            }
        }
    }

    public class msglist : List<string>
    {
    }

    /// <summary>
    /// Collects what an Ajax response carries: attribute values and control properties by
    /// component prefix, the content of each component drawn, messages and queued commands.
    /// </summary>
    public class HttpAjaxContext
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        private readonly Dictionary<string, object> props = new Dictionary<string, object>();
        private readonly Dictionary<string, object> components = new Dictionary<string, object>();
        private readonly Dictionary<string, object> objects = new Dictionary<string, object>();
        private readonly Dictionary<string, object> messages = new Dictionary<string, object>();
        private readonly List<object> commands = new List<object>();
        private StringBuilder component;
        private string componentPrefix;

        private static Dictionary<string, object> Entry(Dictionary<string, object> parent, string key)
        {
            object entry;
            if (!parent.TryGetValue(key, out entry))
            {
                parent[key] = entry = new Dictionary<string, object>();
            }
            return (Dictionary<string, object>)entry;
        }

        public void ajax_rsp_assign_attri(string prefix, bool isMasterPage, string name, string value)
        {
            Entry(values, prefix)[name] = value;
        }

        public void ajax_rsp_assign_prop(string prefix, bool isMasterPage, string control, string property, string value)
        {
            Entry(Entry(props, prefix), control)[property] = value;
        }

        /// <summary>The structure is kept and written as it stands when the response is made.</summary>
        public void ajax_rsp_assign_sdt_attri(string prefix, bool isMasterPage, string name, GxUserType sdt)
        {
            Entry(values, prefix)[name] = sdt;
        }

        public void ajax_rspStartCmp(string prefix)
        {
            componentPrefix = prefix;
            component = new StringBuilder();
        }

        public void ajax_rspEndCmp()
        {
            components[componentPrefix] = component.ToString();
            component = null;
        }

        /// <summary>Appends to the component being drawn; false when none is.</summary>
        public bool Write(string text)
        {
            if (component == null)
            {
                return false;
            }
            component.Append(text);
            return true;
        }

        public void AddComponentObject(string prefix, string objName)
        {
            objects[prefix] = objName;
        }

        public void SaveMessages(string prefix, msglist list)
        {
            if (list.Count > 0)
            {
                messages[prefix] = new List<string>(list);
            }
        }

        public void AddCommand(string name, string value)
        {
            commands.Add(new Dictionary<string, object> { { name, value } });
        }

        public string ToJSON()
        {
            var json = new Dictionary<string, object>();
            foreach (KeyValuePair<string, object> prefix in values)
            {
                var assigned = new Dictionary<string, object>();
                foreach (KeyValuePair<string, object> value in (Dictionary<string, object>)prefix.Value)
                {
                    GxUserType sdt = value.Value as GxUserType;
                    assigned[value.Key] = sdt == null ? value.Value : sdt.ToJSonObject();
                }
                json[prefix.Key] = assigned;
            }
            return new JavaScriptSerializer().Serialize(new Dictionary<string, object> {
                { "gxValues", json }, { "gxProps", props }, { "gxComponents", components },
                { "gxObjects", objects }, { "gxMessages", messages }, { "gxCommands", commands } });
        }

        public string CommandsToJSON()
        {
            return new JavaScriptSerializer().Serialize(new Dictionary<string, object> { { "gxCommands", commands } });
        }
    }

    internal class GxWebSession : IGxSession
    {
        private readonly System.Web.SessionState.HttpSessionState session;

        public GxWebSession(System.Web.SessionState.HttpSessionState session)
        {
            this.session = session;
        }

        public void Set(string key, string value)
        {
            session[key] = value;
        }
    }
}

namespace GeneXus.Http.Server
{
    using GeneXus.Application;

    /// <summary>The current request's script name and query.</summary>
    public class GxHttpRequest
    {
        private readonly IGxContext context;

        public GxHttpRequest(IGxContext context)
        {
            this.context = context;
        }

        public string ScriptName
        {
            get { return context.HttpContext.Request.Path; }
        }

        public string QueryString
        {
            get { return context.HttpContext.Request.Url.Query.TrimStart('?'); }
        }
    }

    /// <summary>The response, whose text output can be turned off.</summary>
    public class GxHttpResponse
    {
        private readonly HttpResponse response;

        public GxHttpResponse(HttpResponse response)
        {
            this.response = response;
        }

        public bool Enabled { get; set; }

        public void AppendHeader(string name, string value)
        {
            response.AppendHeader(name, value);
        }

        public void AddString(string text)
        {
            if (Enabled)
            {
                response.Write(text);
            }
        }
    }
}
