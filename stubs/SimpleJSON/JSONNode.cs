// Stand-in for SimpleJSON: parses JSON text into nodes read by key or as a string/int.
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace SimpleJSON
{
    /// <summary>
    /// One parsed JSON value. Objects hold child nodes (an array's items are parsed, not kept);
    /// strings, numbers and true/false keep their text in Value. A JSON null and a missing key read
    /// as a C# null node.
    /// </summary>
    public class JSONNode
    {
        private readonly string mValue;
        private readonly Dictionary<string, JSONNode> mFields;

        private JSONNode(string value, Dictionary<string, JSONNode> fields)
        {
            mValue = value;
            mFields = fields;
        }

        /// <summary>The text of a string, number or true/false; null for an object or array.</summary>
        public string Value
        {
            get { return mValue; }
        }

        public int AsInt
        {
            // Text that is not a plain integer, such as "1.5" or a null Value, throws here, unlike
            // SimpleJSON, whose AsInt reads the value as a double and gives 0 when it cannot parse
            // it.
            get { return int.Parse(mValue, NumberStyles.Integer, CultureInfo.InvariantCulture); }
        }

        public JSONNode this[string key]
        {
            get
            {
                JSONNode node;
                if (mFields != null && mFields.TryGetValue(key, out node))
                    return node;
                // A missing key gives a real C# null here, so a chained lookup such as
                // node["a"]["b"] throws NullReferenceException, unlike SimpleJSON, which returns a
                // placeholder node that compares equal to null and can be indexed further.
                return null;
            }
        }

        public static implicit operator string(JSONNode node)
        {
            return node == null ? null : node.mValue;
        }

        public override string ToString()
        {
            // This gives the bare value text, or an empty string for an object or array, unlike
            // SimpleJSON, whose ToString writes the node back out as JSON with strings quoted and
            // objects serialized.
            return mValue ?? string.Empty;
        }

        /// <summary>Returns null when the text is not one well-formed JSON value.</summary>
        public static JSONNode Parse(string text)
        {
            if (text == null)
                return null;
            int pos = 0;
            JSONNode node;
            if (!ReadValue(text, ref pos, out node))
                return null;
            SkipSpace(text, ref pos);
            return pos == text.Length ? node : null;
        }

        private static void SkipSpace(string s, ref int pos)
        {
            while (pos < s.Length && (s[pos] == ' ' || s[pos] == '\t' || s[pos] == '\n' || s[pos] == '\r'))
                pos++;
        }

        private static bool ReadValue(string s, ref int pos, out JSONNode node)
        {
            node = null;
            SkipSpace(s, ref pos);
            if (pos >= s.Length)
                return false;
            char c = s[pos];
            if (c == '{')
                return ReadObject(s, ref pos, out node);
            if (c == '[')
                return ReadArray(s, ref pos, out node);
            if (c == '"')
            {
                string str;
                if (!ReadString(s, ref pos, out str))
                    return false;
                node = new JSONNode(str, null);
                return true;
            }
            if (ReadWord(s, ref pos, "null"))
                return true;
            if (ReadWord(s, ref pos, "true"))
            {
                node = new JSONNode("true", null);
                return true;
            }
            if (ReadWord(s, ref pos, "false"))
            {
                node = new JSONNode("false", null);
                return true;
            }
            return ReadNumber(s, ref pos, out node);
        }

        private static bool ReadWord(string s, ref int pos, string word)
        {
            if (string.CompareOrdinal(s, pos, word, 0, word.Length) != 0)
                return false;
            pos += word.Length;
            return true;
        }

        private static bool ReadObject(string s, ref int pos, out JSONNode node)
        {
            node = null;
            Dictionary<string, JSONNode> fields = new Dictionary<string, JSONNode>();
            pos++;
            SkipSpace(s, ref pos);
            if (pos < s.Length && s[pos] == '}')
            {
                pos++;
                node = new JSONNode(null, fields);
                return true;
            }
            while (true)
            {
                SkipSpace(s, ref pos);
                string key;
                if (pos >= s.Length || s[pos] != '"' || !ReadString(s, ref pos, out key))
                    return false;
                SkipSpace(s, ref pos);
                if (pos >= s.Length || s[pos] != ':')
                    return false;
                pos++;
                JSONNode child;
                if (!ReadValue(s, ref pos, out child))
                    return false;
                fields[key] = child;
                SkipSpace(s, ref pos);
                if (pos >= s.Length)
                    return false;
                if (s[pos] == '}')
                {
                    pos++;
                    node = new JSONNode(null, fields);
                    return true;
                }
                if (s[pos] != ',')
                    return false;
                pos++;
            }
        }

        private static bool ReadArray(string s, ref int pos, out JSONNode node)
        {
            node = null;
            pos++;
            SkipSpace(s, ref pos);
            if (pos < s.Length && s[pos] == ']')
            {
                pos++;
                node = new JSONNode(null, null);
                return true;
            }
            while (true)
            {
                JSONNode child;
                if (!ReadValue(s, ref pos, out child))
                    return false;
                SkipSpace(s, ref pos);
                if (pos >= s.Length)
                    return false;
                if (s[pos] == ']')
                {
                    pos++;
                    node = new JSONNode(null, null);
                    return true;
                }
                if (s[pos] != ',')
                    return false;
                pos++;
            }
        }

        private static bool ReadString(string s, ref int pos, out string result)
        {
            result = null;
            StringBuilder sb = new StringBuilder();
            pos++;
            while (pos < s.Length)
            {
                char c = s[pos++];
                if (c == '"')
                {
                    result = sb.ToString();
                    return true;
                }
                if (c < ' ')
                    return false;
                if (c != '\\')
                {
                    sb.Append(c);
                    continue;
                }
                if (pos >= s.Length)
                    return false;
                char e = s[pos++];
                switch (e)
                {
                    case '"': sb.Append('"'); break;
                    case '\\': sb.Append('\\'); break;
                    case '/': sb.Append('/'); break;
                    case 'b': sb.Append('\b'); break;
                    case 'f': sb.Append('\f'); break;
                    case 'n': sb.Append('\n'); break;
                    case 'r': sb.Append('\r'); break;
                    case 't': sb.Append('\t'); break;
                    case 'u':
                        int code;
                        if (pos + 4 > s.Length || !int.TryParse(s.Substring(pos, 4), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out code))
                            return false;
                        sb.Append((char)code);
                        pos += 4;
                        break;
                    default:
                        return false;
                }
            }
            return false;
        }

        private static bool ReadNumber(string s, ref int pos, out JSONNode node)
        {
            node = null;
            int start = pos;
            if (pos < s.Length && s[pos] == '-')
                pos++;
            if (!ReadDigits(s, ref pos))
                return false;
            if (pos < s.Length && s[pos] == '.')
            {
                pos++;
                if (!ReadDigits(s, ref pos))
                    return false;
            }
            if (pos < s.Length && (s[pos] == 'e' || s[pos] == 'E'))
            {
                pos++;
                if (pos < s.Length && (s[pos] == '+' || s[pos] == '-'))
                    pos++;
                if (!ReadDigits(s, ref pos))
                    return false;
            }
            node = new JSONNode(s.Substring(start, pos - start), null);
            return true;
        }

        private static bool ReadDigits(string s, ref int pos)
        {
            int start = pos;
            while (pos < s.Length && s[pos] >= '0' && s[pos] <= '9')
                pos++;
            return pos > start;
        }
    }

    public static class JSON
    {
        public static JSONNode Parse(string text)
        {
            return JSONNode.Parse(text);
        }
    }
}
