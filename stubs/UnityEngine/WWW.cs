// Stand-in for the Unity engine (UnityEngine.WWW, WWWForm): reads local files (plain paths or file:// URLs)
// at once; there is no network, so other URLs and posted forms end with an error.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public class WWWForm
    {
        /// <summary>
        /// A field added twice under one name keeps only its last value here, unlike Unity's
        /// WWWForm, which keeps and sends every field added.
        /// </summary>
        internal readonly Dictionary<string, string> fields = new Dictionary<string, string>();

        public void AddField(string fieldName, int i) { fields[fieldName] = i.ToString(); }
    }

    public class WWW : CustomYieldInstruction
    {
        byte[] data;

        public WWW(string url)
        {
            string path = url ?? "";
            if (path.StartsWith("file://", StringComparison.OrdinalIgnoreCase)) path = path.Substring(7);
            if (path.Contains("://") || path.Length == 0)
            {
                error = "Cannot connect to destination host";
            }
            else if (!File.Exists(path))
            {
                error = "Couldn't open file " + path;
            }
            else
            {
                data = File.ReadAllBytes(path);
            }
        }

        public WWW(string url, WWWForm form)
        {
            error = "Cannot connect to destination host";
        }

        public override bool keepWaiting { get { return false; } }
        public bool isDone { get { return true; } }
        public string error { get; private set; }
        public byte[] bytes { get { return data ?? new byte[0]; } }

        public string text
        {
            get
            {
                if (data == null) return "";
                string s = Encoding.UTF8.GetString(data);
                return s.Length > 0 && s[0] == '\uFEFF' ? s.Substring(1) : s;
            }
        }
    }
}
