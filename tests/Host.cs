/*
 * Wraps one HttpClient per instance, so each test gets its own cookie jar and therefore its own
 * server session, and each call blocks on its Result. Requests are marked as Ajax by a header.
 * Redirects are not followed, so a test sees them as sent. A regex scrapes a page's form fields so
 * they can be replayed as a postback.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace FacturaElectronica.Tests
{
    /// <summary>A browser of the host that scripts/test.sh starts: its own cookies, and Ajax requests when asked.</summary>
    public class Host
    {
        /// <summary>
        /// Both base URLs can be overridden by environment variables; otherwise the two local ports
        /// are used.
        /// </summary>
        public static readonly string Main = Environment.GetEnvironmentVariable("FE_URL") ?? "http://127.0.0.1:8080/";
        public static readonly string Denied = Environment.GetEnvironmentVariable("FE_DENIED_URL") ?? "http://127.0.0.1:8081/";
        private readonly HttpClient client;

        public Host(string baseUrl)
        {
            // With AllowAutoRedirect off, a redirect response reaches the test as it was sent
            // instead of being followed.
            client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false }) { BaseAddress = new Uri(baseUrl) };
        }

        private HttpResponseMessage Send(HttpRequestMessage request, bool ajax)
        {
            if (ajax)
            {
                // The server tells Ajax requests apart by this header; without it a dyncomponent
                // request is refused.
                request.Headers.Add("X-Requested-With", "XMLHttpRequest");
            }
            return client.SendAsync(request).Result;
        }

        public HttpResponseMessage Get(string path, bool ajax = false)
        {
            return Send(new HttpRequestMessage(HttpMethod.Get, path), ajax);
        }

        public string Post(string path, IEnumerable<KeyValuePair<string, string>> fields, bool ajax = false)
        {
            var request = new HttpRequestMessage(HttpMethod.Post, path) { Content = new FormUrlEncodedContent(fields) };
            return Send(request, ajax).Content.ReadAsStringAsync().Result;
        }

        /// <summary>What a browser posts for the page's form: each field's value, a checkbox only while checked.</summary>
        public static List<KeyValuePair<string, string>> Fields(string html)
        {
            var fields = new List<KeyValuePair<string, string>>();
            // Matches an input or select that has a name: an input yields its value attribute in
            // group 2, and a select with no value attribute yields its first option's value in
            // group 3.
            foreach (Match field in Regex.Matches(html, "<(?:input|select) [^>]*?name=\"([^\"]*)\"[^>]*?(?:value=\"([^\"]*)\"[^>]*>|>(?:<option value=\"([^\"]*)\"))"))
            {
                if (!field.Value.Contains("type=\"checkbox\"") || field.Value.Contains("checked"))
                {
                    // Only one of groups 2 and 3 matches, so joining them gives the value that was
                    // found; entities are decoded back as a browser would send them.
                    fields.Add(new KeyValuePair<string, string>(field.Groups[1].Value, WebUtility.HtmlDecode(field.Groups[2].Value + field.Groups[3].Value)));
                }
            }
            return fields;
        }

        public string Text(string path, bool ajax = false)
        {
            return Get(path, ajax).Content.ReadAsStringAsync().Result;
        }

        /// <summary>The Ajax dyncomponent request for the invoice's keys, as JSON.</summary>
        public JObject Component(string keys)
        {
            return JObject.Parse(Text("facturaelectronicageneral.aspx?dyncomponent,W0002,," + keys, true));
        }

        /// <summary>The TrnContext that the session holds.</summary>
        public string SessionTrnContext()
        {
            return Text("session.aspx").Trim();
        }
    }
}
