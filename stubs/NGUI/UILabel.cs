// Stand-in for NGUI: UILabel and NGUIText, a text widget that keeps its text and sizes itself from it (nothing is drawn).
using System;
using System.Text;
using UnityEngine;

public class UILabel : UIWidget
{
    public enum Effect
    {
        None,
        Shadow,
        Outline,
    }

    public enum Overflow
    {
        ShrinkContent,
        ResizeFreely,
        ResizeHeight,
    }

    [SerializeField] string mText = "";
    [SerializeField] int mFontSize = 16;
    [SerializeField] Overflow mOverflow = Overflow.ShrinkContent;
    [SerializeField] UIFont mFont;

    public Effect effectStyle;
    public Color effectColor = Color.black;
    public bool applyGradient;
    public Color gradientTop = Color.white;
    public Color gradientBottom = new Color(0.7f, 0.7f, 0.7f);

    /// <summary>The bitmap font the label draws with; null for a label with a TTF font.</summary>
    public UIFont bitmapFont
    {
        get { return mFont; }
    }

    /// <summary>The text as set, BBCode included ([ff0000]colour[-], [url=...]link[/url]).</summary>
    public string text
    {
        get { return mText; }
        set
        {
            mText = value ?? "";
            FitToText();
        }
    }

    public int fontSize
    {
        get { return mFontSize; }
    }

    public Overflow overflowMethod
    {
        get { return mOverflow; }
        set
        {
            mOverflow = value;
            FitToText();
        }
    }

    public override int width
    {
        get { return base.width; }
        set
        {
            base.width = value;
            if (mOverflow == Overflow.ResizeHeight)
            {
                FitToText();
            }
        }
    }

    /// <summary>The text as it reads on screen: BBCode removed.</summary>
    internal string printedText
    {
        get { return NGUIText.StripSymbols(mText); }
    }

    /// <summary>
    /// Resize-freely labels take the size of their text; resize-height labels wrap at their
    /// width and take the height of the lines.
    /// </summary>
    void FitToText()
    {
        if (mOverflow == Overflow.ResizeFreely)
        {
            Vector2 size = NGUIText.PrintedSize(printedText, mFontSize, 0);
            mWidth = Math.Max(2, Mathf.RoundToInt(size.x));
            mHeight = Math.Max(2, Mathf.RoundToInt(size.y));
        }
        else if (mOverflow == Overflow.ResizeHeight)
        {
            Vector2 size = NGUIText.PrintedSize(printedText, mFontSize, mWidth);
            mHeight = Math.Max(2, Mathf.RoundToInt(size.y));
        }
    }
}

public static class NGUIText
{
    public enum Alignment
    {
        Automatic,
        Left,
        Center,
    }

    /// <summary>Removes NGUI's BBCode: colours [rrggbb]/[rrggbbaa]/[-], [b] [i] [u] [s] [c] [sub] [sup] and [url=...]/[/url].</summary>
    internal static string StripSymbols(string text)
    {
        if (string.IsNullOrEmpty(text) || text.IndexOf('[') < 0)
        {
            return text ?? "";
        }
        StringBuilder sb = new StringBuilder(text.Length);
        int i = 0;
        while (i < text.Length)
        {
            if (text[i] == '[')
            {
                int close = text.IndexOf(']', i + 1);
                if (close > i && IsSymbol(text.Substring(i + 1, close - i - 1)))
                {
                    i = close + 1;
                    continue;
                }
            }
            sb.Append(text[i]);
            i++;
        }
        return sb.ToString();
    }

    static bool IsSymbol(string tag)
    {
        switch (tag)
        {
            case "-":
            case "b": case "/b":
            case "i": case "/i":
            case "u": case "/u":
            case "s": case "/s":
            case "c": case "/c":
            case "sub": case "/sub":
            case "sup": case "/sup":
            case "/url":
                return true;
        }
        if (tag.StartsWith("url="))
        {
            return true;
        }
        if (tag.Length != 6 && tag.Length != 8)
        {
            return false;
        }
        foreach (char c in tag)
        {
            if (!Uri.IsHexDigit(c))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Size of the printed text: a wide (CJK) character is fontSize wide, others half of it,
    /// lines are fontSize high. A wrap width above 0 breaks lines that would pass it.
    /// </summary>
    internal static Vector2 PrintedSize(string text, int fontSize, int wrapWidth)
    {
        float maxWidth = 0f;
        int lines = 0;
        foreach (string line in text.Split('\n'))
        {
            float x = 0f;
            lines++;
            foreach (char c in line)
            {
                float w = c >= 0x2E80 ? fontSize : fontSize * 0.5f;
                if (wrapWidth > 0 && x + w > wrapWidth && x > 0f)
                {
                    maxWidth = Mathf.Max(maxWidth, x);
                    lines++;
                    x = 0f;
                }
                x += w;
            }
            maxWidth = Mathf.Max(maxWidth, x);
        }
        return new Vector2(maxWidth, lines * fontSize);
    }
}
