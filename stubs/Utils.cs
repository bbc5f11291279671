// Stand-in for the runtime's utility classes, written for this project from what src/ calls and
// what its comments say the callers expect: text and number conversion, dates, HTML writing,
// structured data types, encryption and the form controls.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Xml;
using GeneXus.Application;
using GeneXus.WebControls;

namespace GeneXus.Utils
{
    public static class StringUtil
    {
        /// <summary>The number right-aligned in len characters with dec decimals and "." as the point; asterisks when it does not fit.</summary>
        public static string Str(decimal value, int len, int dec)
        {
            string text = Math.Round(value, dec, MidpointRounding.AwayFromZero).ToString("F" + dec, CultureInfo.InvariantCulture);
            return text.Length > len ? new string('*', len) : text.PadLeft(len);
        }

        /// <summary>The number right-aligned in len characters, its thousands grouped by thousandSep and its decimals after decSep.</summary>
        public static string NToC(decimal value, int len, int dec, string thousandSep, string decSep)
        {
            var format = new NumberFormatInfo {
                NumberGroupSeparator = thousandSep,
                NumberDecimalSeparator = decSep.Length > 0 ? decSep : "." };
            string text = Math.Round(value, dec, MidpointRounding.AwayFromZero).ToString("N" + dec, format);
            return text.Length > len ? new string('*', len) : text.PadLeft(len);
        }

        public static string LTrim(string s)
        {
            return (s ?? "").TrimStart(' ');
        }

        public static string RTrim(string s)
        {
            return (s ?? "").TrimEnd(' ');
        }

        public static string Trim(string s)
        {
            return (s ?? "").Trim(' ');
        }

        /// <summary>Compares two strings, trailing spaces aside.</summary>
        public static int StrCmp(string a, string b)
        {
            return string.CompareOrdinal(RTrim(a), RTrim(b));
        }

        public static int Len(string s)
        {
            return (s ?? "").Length;
        }

        /// <summary>len characters from position start, counted from 1; fewer past the end.</summary>
        public static string Substring(string s, int start, int len)
        {
            s = s ?? "";
            int from = Math.Max(start - 1, 0);
            return from >= s.Length || len <= 0 ? "" : s.Substring(from, Math.Min(len, s.Length - from));
        }

        public static string Upper(string s)
        {
            return (s ?? "").ToUpperInvariant();
        }

        public static bool StrToBool(string s)
        {
            s = Trim(s);
            return s == "1" || string.Equals(s, "true", StringComparison.OrdinalIgnoreCase);
        }

        public static string BoolToStr(bool value)
        {
            return value ? "true" : "false";
        }
    }

    public static class NumberUtil
    {
        /// <summary>The number in s with decSep as its decimal point; 0 when s holds none.</summary>
        public static decimal Val(string s, string decSep)
        {
            decimal value;
            return decimal.TryParse((s ?? "").Replace(decSep, "."), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0;
        }
    }

    /// <summary>
    /// Dates are written day/month/year. Date format 2 writes the year with two digits, any other
    /// with four; CToD reads what DToC wrote with the same format. An empty date is
    /// DateTime.MinValue and is written as blanks.
    /// </summary>
    public class LocalUtil
    {
        public decimal CToN(string s, string thousandSep, string decSep)
        {
            return NumberUtil.Val((s ?? "").Replace(thousandSep, "").Trim(), decSep);
        }

        public string DToC(DateTime date, int format, string sep)
        {
            string year = format == 2 ? "yy" : "yyyy";
            if (date == DateTime.MinValue)
            {
                return "  " + sep + "  " + sep + new string(' ', year.Length);
            }
            return date.ToString("dd", CultureInfo.InvariantCulture) + sep + date.ToString("MM", CultureInfo.InvariantCulture) + sep + date.ToString(year, CultureInfo.InvariantCulture);
        }

        public DateTime CToD(string s, int format)
        {
            DateTime date;
            return DateTime.TryParseExact(StringUtil.Trim(s), format == 2 ? "d/M/yy" : "d/M/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? date : DateTime.MinValue;
        }

        /// <summary>A date in a picture of nines: "99/99/99" has a two-digit year, "99/99/9999" four.</summary>
        public string Format(DateTime date, string picture)
        {
            return DToC(date, picture.Length > 8 ? 0 : 2, "/");
        }

        /// <summary>A date parameter of a URL, as yyyy-MM-dd or yyyyMMdd.</summary>
        public DateTime ParseDateParm(string s)
        {
            DateTime date;
            return DateTime.TryParseExact(s, new[] { "yyyy-MM-dd", "yyyyMMdd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? date : DateTime.MinValue;
        }
    }

    /// <summary>Writes the HTML of the controls, each value encoded.</summary>
    public static class GxWebStd
    {
        private static string Enc(string s)
        {
            return HttpUtility.HtmlAttributeEncode(s ?? "");
        }

        /// <summary>Sets the caching header and writes the form's meta tags.</summary>
        public static void gx_html_headers(IGxContext context, int maxAge, string title, string charset, Dictionary<string, string> meta, Dictionary<string, string> metaequiv)
        {
            context.GX_webresponse.AppendHeader("Cache-Control", "max-age=" + maxAge);
            foreach (KeyValuePair<string, string> tag in meta)
            {
                context.WriteHtmlText("<meta name=\"" + Enc(tag.Key) + "\" content=\"" + Enc(tag.Value) + "\"/>");
            }
            foreach (KeyValuePair<string, string> tag in metaequiv)
            {
                context.WriteHtmlText("<meta http-equiv=\"" + Enc(tag.Key) + "\" content=\"" + Enc(tag.Value) + "\"/>");
            }
        }

        public static void gx_hidden_field(IGxContext context, string name, string value)
        {
            context.WriteHtmlText("<input type=\"hidden\" name=\"" + Enc(name) + "\" id=\"" + Enc(name) + "\" value=\"" + Enc(value) + "\"/>");
        }

        public static void gx_label_ctrl(IGxContext context, string name, string caption)
        {
            context.WriteHtmlText("<span id=\"" + Enc(name) + "\" class=\"TextBlock\">" + HttpUtility.HtmlEncode(caption) + "</span>");
        }

        /// <summary>A read-only field; drawn hidden while visible is 0.</summary>
        public static void gx_single_line_edit(IGxContext context, string name, string value, int visible)
        {
            context.WriteHtmlText("<input type=\"" + (visible == 0 ? "hidden" : "text") + "\" name=\"" + Enc(name) + "\" id=\"" + Enc(name) + "\" value=\"" + Enc(value) + "\" readonly=\"readonly\" class=\"Attribute\"/>");
        }

        /// <summary>A combo showing its current value.</summary>
        public static void gx_combobox_ctrl1(IGxContext context, GXCombobox combo, string name)
        {
            context.WriteHtmlText("<select name=\"" + Enc(name) + "\" id=\"" + Enc(name) + "\" class=\"Attribute\"><option value=\"" + Enc(combo.CurrentValue) + "\" selected=\"selected\">" + HttpUtility.HtmlEncode(combo.CurrentValue) + "</option></select>");
        }

        /// <summary>A checkbox that cannot be changed; it posts "true" while checked.</summary>
        public static void gx_checkbox_ctrl(IGxContext context, string name, bool value)
        {
            context.WriteHtmlText("<input type=\"checkbox\" name=\"" + Enc(name) + "\" id=\"" + Enc(name) + "\" value=\"true\"" + (value ? " checked=\"checked\"" : "") + " onclick=\"return false\"/>");
        }

        /// <summary>A stored file: a link to it, or its image, named by filename; the path posts back in a hidden field.</summary>
        public static void gx_blob_field(IGxContext context, string name, string path, string filename, bool image)
        {
            gx_hidden_field(context, name, path);
            if (image)
            {
                context.WriteHtmlText("<img id=\"" + Enc(name) + "_img\" src=\"" + Enc(path) + "\" alt=\"" + Enc(filename) + "\"/>");
            }
            else
            {
                context.WriteHtmlText("<a id=\"" + Enc(name) + "_link\" href=\"" + Enc(path) + "\">" + HttpUtility.HtmlEncode(filename) + "</a>");
            }
        }
    }

    /// <summary>
    /// A structured data type whose fields are kept by name, in the order the type's constructor
    /// first sets them, and written to XML or JSON as they stand.
    /// </summary>
    public abstract class GxUserType
    {
        private readonly List<string> names = new List<string>();
        private readonly Dictionary<string, object> fields = new Dictionary<string, object>();

        protected object this[string name]
        {
            get { return fields[name]; }
            set
            {
                if (!fields.ContainsKey(name))
                {
                    names.Add(name);
                }
                fields[name] = value;
            }
        }

        public Dictionary<string, object> ToJSonObject()
        {
            var json = new Dictionary<string, object>();
            foreach (string name in names)
            {
                var items = fields[name] as System.Collections.IList;
                if (items != null)
                {
                    var list = new List<object>();
                    foreach (GxUserType item in items)
                    {
                        list.Add(item.ToJSonObject());
                    }
                    json[name] = list;
                }
                else
                {
                    json[name] = fields[name];
                }
            }
            return json;
        }

        /// <summary>The XML of the structure as an element named name in namespace ns.</summary>
        public string ToXml(bool includeHeader, bool includeState, string name, string ns)
        {
            var text = new StringWriter();
            using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = !includeHeader }))
            {
                WriteXml(writer, name, ns);
            }
            return text.ToString();
        }

        private void WriteXml(XmlWriter writer, string name, string ns)
        {
            writer.WriteStartElement(name, ns);
            foreach (string field in names)
            {
                object value = fields[field];
                var items = value as System.Collections.IList;
                if (value is bool)
                {
                    writer.WriteElementString(field, ns, StringUtil.BoolToStr((bool)value));
                }
                else if (items != null)
                {
                    writer.WriteStartElement(field, ns);
                    foreach (GxUserType item in items)
                    {
                        item.WriteXml(writer, item.GetType().Name.Substring("Sdt".Length), ns);
                    }
                    writer.WriteEndElement();
                }
                else
                {
                    writer.WriteElementString(field, ns, Convert.ToString(value, CultureInfo.InvariantCulture));
                }
            }
            writer.WriteEndElement();
        }
    }

    /// <summary>A list of structures; Add's index counts from 1, and 0 appends.</summary>
    public class GXBaseCollection<T> : List<T> where T : GxUserType
    {
        public void Add(T item, int index)
        {
            if (index == 0)
            {
                Add(item);
            }
            else
            {
                Insert(index - 1, item);
            }
        }
    }
}

namespace GeneXus.Encryption
{
    /// <summary>AES encryption with a key of 32 hexadecimal digits, the text in base 64 behind its IV.</summary>
    public static class Crypto
    {
        /// <summary>The server key: the ServerKey setting of web.config.</summary>
        public static string GetServerKey()
        {
            return ConfigurationManager.AppSettings["ServerKey"] ?? "";
        }

        /// <summary>A new random key.</summary>
        public static string GetEncryptionKey()
        {
            byte[] key = new byte[16];
            using (var random = RandomNumberGenerator.Create())
            {
                random.GetBytes(key);
            }
            return BitConverter.ToString(key).Replace("-", "");
        }

        private static Aes Cipher(string key)
        {
            Aes aes = Aes.Create();
            byte[] bytes = new byte[16];
            if (key == null || key.Length != 32)
            {
                throw new CryptographicException("The key must have 32 hexadecimal digits");
            }
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(key.Substring(2 * i, 2), 16);
            }
            aes.Key = bytes;
            return aes;
        }

        public static string Encrypt64(string value, string key)
        {
            using (Aes aes = Cipher(key))
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
            {
                byte[] plain = Encoding.UTF8.GetBytes(value);
                byte[] cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
                byte[] all = new byte[aes.IV.Length + cipher.Length];
                aes.IV.CopyTo(all, 0);
                cipher.CopyTo(all, aes.IV.Length);
                return Convert.ToBase64String(all);
            }
        }

        /// <summary>The text that Encrypt64 encrypted with the same key; "" for anything else.</summary>
        public static string Decrypt64(string value, string key)
        {
            try
            {
                byte[] all = Convert.FromBase64String(value ?? "");
                using (Aes aes = Cipher(key))
                {
                    aes.IV = all.Take(16).ToArray();
                    using (ICryptoTransform decryptor = aes.CreateDecryptor())
                    {
                        return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(all, 16, all.Length - 16));
                    }
                }
            }
            catch (Exception e) when (e is FormatException || e is CryptographicException || e is ArgumentException)
            {
                return "";
            }
        }
    }
}

namespace GeneXus.WebControls
{
    public class GXCombobox
    {
        public string CurrentValue = "";
    }

    public class GXCheckbox
    {
        public string Caption = "";
    }
}

/// <summary>A file or folder on the server's disk.</summary>
public class GxFile
{
    private readonly string path;

    public GxFile(string path)
    {
        this.path = path;
    }
}
