using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// The text data the game looks up by name (SystemManager.database): the language park (every UI
/// text, by section and key), the shielded words of the chat and name filter, and the per-atlas
/// load settings. Load reads them from three text files in TextPath:
/// language.txt    "[section]" lines, then "key=value" lines; "\n" in a value is a line break.
/// shieldword.txt  one word per line.
/// atlasconfig.txt "atlasname,unload" lines; unload 0 keeps the atlas once loaded.
/// shakeparam.txt  camera shakes, "level,num,amountX,amountY,amountZ,rotationX,rotationY,rotationZ,
///                 distance,speed,decay,delayMs" lines.
/// recharge.txt    top-up products, "id,gid,price,diamonds,chargeType" lines.
/// A missing file leaves its part empty.
/// </summary>
public class DataBase
{
    private readonly Dictionary<string, Dictionary<string, string>> languagePark = new Dictionary<string, Dictionary<string, string>>();
    private readonly List<string> shieldWords = new List<string>();
    private readonly Dictionary<string, AtlasCtrlConfig> atlasConfigs = new Dictionary<string, AtlasCtrlConfig>();
    private readonly Dictionary<int, ShakeParamConfig> shakeParams = new Dictionary<int, ShakeParamConfig>();

    /// <summary>
    /// The top-up products by id.
    /// </summary>
    public readonly Dictionary<int, Rechargeinfo> Recharges = new Dictionary<int, Rechargeinfo>();

    /// <summary>
    /// Folder of the text files: text/ beside StreamingAssets in the data folder.
    /// </summary>
    public static string TextPath
    {
        get { return Path.Combine(Path.GetDirectoryName(Application.streamingAssetsPath), "text"); }
    }

    public void Load()
    {
        string folder = TextPath;
        languagePark.Clear();
        shieldWords.Clear();
        atlasConfigs.Clear();
        shakeParams.Clear();
        Recharges.Clear();

        Dictionary<string, string> section = null;
        foreach (string raw in ReadLines(Path.Combine(folder, "language.txt")))
        {
            string line = raw.Trim();
            if (line.StartsWith("[") && line.EndsWith("]"))
            {
                string name = line.Substring(1, line.Length - 2);
                if (!languagePark.TryGetValue(name, out section))
                {
                    section = new Dictionary<string, string>();
                    languagePark.Add(name, section);
                }
                continue;
            }
            int eq = line.IndexOf('=');
            if (section != null && eq > 0)
            {
                section[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim().Replace("\\n", "\n");
            }
        }

        foreach (string raw in ReadLines(Path.Combine(folder, "shieldword.txt")))
        {
            string word = raw.Trim();
            if (word.Length > 0)
            {
                shieldWords.Add(word);
            }
        }
        // Longer words first, so a word that contains a shorter one is masked whole.
        shieldWords.Sort((a, b) => b.Length.CompareTo(a.Length));

        foreach (string raw in ReadLines(Path.Combine(folder, "atlasconfig.txt")))
        {
            string[] parts = raw.Trim().Split(',');
            if (parts.Length == 2)
            {
                AtlasCtrlConfig config = new AtlasCtrlConfig();
                config.Unload = parts[1].Trim() != "0";
                atlasConfigs[parts[0].Trim().ToLower()] = config;
            }
        }

        foreach (string raw in ReadLines(Path.Combine(folder, "shakeparam.txt")))
        {
            string[] p = raw.Trim().Split(',');
            if (p.Length == 12)
            {
                ShakeParamConfig shake = new ShakeParamConfig();
                shake.ShakeLevel = int.Parse(p[0]);
                shake._shakeNum = int.Parse(p[1]);
                shake.ShakeAmountX = float.Parse(p[2]);
                shake.ShakeAmountY = float.Parse(p[3]);
                shake.ShakeAmountZ = float.Parse(p[4]);
                shake.RotationAmountX = float.Parse(p[5]);
                shake.RotationAmountY = float.Parse(p[6]);
                shake.RotationAmountZ = float.Parse(p[7]);
                shake.Distance = float.Parse(p[8]);
                shake.Speed = float.Parse(p[9]);
                shake.Decay = float.Parse(p[10]);
                shake.ShakeDelay = int.Parse(p[11]);
                shakeParams[shake.ShakeLevel] = shake;
            }
        }

        foreach (string raw in ReadLines(Path.Combine(folder, "recharge.txt")))
        {
            string[] p = raw.Trim().Split(',');
            if (p.Length == 5)
            {
                Rechargeinfo info = new Rechargeinfo();
                info.id = int.Parse(p[0]);
                info.gid = p[1];
                info.Price = float.Parse(p[2]);
                info.ReturnYB = int.Parse(p[3]);
                info.chargeType = p[4];
                Recharges[info.id] = info;
            }
        }
    }

    private static string[] ReadLines(string file)
    {
        return File.Exists(file) ? File.ReadAllLines(file) : new string[0];
    }

    /// <summary>
    /// The text under section and key, or an empty string when there is none.
    /// </summary>
    public string GetLanguagePark(string section, string key)
    {
        Dictionary<string, string> texts;
        string text;
        if (languagePark.TryGetValue(section, out texts) && texts.TryGetValue(key, out text))
        {
            return text;
        }
        return string.Empty;
    }

    /// <summary>
    /// The text with every shielded word, in any letter case, replaced by one '*' per character.
    /// </summary>
    public string ShieldString(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return text;
        }
        foreach (string word in shieldWords)
        {
            int at = text.IndexOf(word, StringComparison.OrdinalIgnoreCase);
            while (at >= 0)
            {
                text = text.Substring(0, at) + new string('*', word.Length) + text.Substring(at + word.Length);
                at = text.IndexOf(word, at + word.Length, StringComparison.OrdinalIgnoreCase);
            }
        }
        return text;
    }

    /// <summary>
    /// The camera shake with this id, or null when there is none.
    /// </summary>
    public ShakeParamConfig GetShakeParam(int shakeId)
    {
        ShakeParamConfig shake;
        shakeParams.TryGetValue(shakeId, out shake);
        return shake;
    }

    /// <summary>
    /// The load settings of an atlas (name in any case), or null when it has none.
    /// </summary>
    public AtlasCtrlConfig GetAtlasConfig(string atlasName)
    {
        AtlasCtrlConfig config;
        atlasConfigs.TryGetValue(atlasName.ToLower(), out config);
        return config;
    }
}

/// <summary>
/// Load settings of one UI atlas. Unload false keeps it loaded when its panels close.
/// </summary>
public class AtlasCtrlConfig
{
    public bool Unload = true;
}
