using System.Globalization;
using System.Xml;

namespace WindowsFormsApplication_TalraVio
{
    /// <summary>
    /// Reads single values from a profile file. Each getter takes the first element of the tag
    /// anywhere in the document and gives the default when it is missing, empty or does not parse.
    /// </summary>
    public static class XmlConfigHelper
    {
        private static string GetText(XmlDocument xmlDoc, string tag)
        {
            XmlNodeList nodes = xmlDoc.GetElementsByTagName(tag);
            if (nodes.Count == 0) return null;
            string text = nodes[0].InnerText;
            return string.IsNullOrEmpty(text) ? null : text;
        }

        // Numbers are written with the current culture's ToString, so a profile saved under
        // another culture may hold ',' as the decimal separator.
        private static string ToInvariant(string text)
        {
            return text.Trim().Replace(',', '.');
        }

        public static ushort GetUInt16(XmlDocument xmlDoc, string tag, ushort def)
        {
            string text = GetText(xmlDoc, tag);
            if (text != null && ushort.TryParse(text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out ushort val))
                return val;
            return def;
        }

        public static byte GetByte(XmlDocument xmlDoc, string tag, byte def)
        {
            string text = GetText(xmlDoc, tag);
            if (text != null && byte.TryParse(text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out byte val))
                return val;
            return def;
        }

        public static decimal GetDecimal(XmlDocument xmlDoc, string tag, decimal def)
        {
            string text = GetText(xmlDoc, tag);
            if (text != null && decimal.TryParse(ToInvariant(text), NumberStyles.Float, CultureInfo.InvariantCulture, out decimal val))
                return val;
            return def;
        }

        public static double GetDouble(XmlDocument xmlDoc, string tag, double def)
        {
            string text = GetText(xmlDoc, tag);
            if (text != null && double.TryParse(ToInvariant(text), NumberStyles.Float, CultureInfo.InvariantCulture, out double val))
                return val;
            return def;
        }

        public static string GetString(XmlDocument xmlDoc, string tag, string def)
        {
            return GetText(xmlDoc, tag) ?? def;
        }

        /// <summary>True only when the tag holds "1".</summary>
        public static bool GetBoolByOne(XmlDocument xmlDoc, string tag)
        {
            string text = GetText(xmlDoc, tag);
            return text != null && text.Trim() == "1";
        }
    }
}
