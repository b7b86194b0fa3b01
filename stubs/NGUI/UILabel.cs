// Stand-in for NGUI's UILabel (NGUI library, see README): a widget showing text. It keeps the text,
// colour, font, size and effect settings, and sizes itself to the text as its overflow method says.
// Nothing is drawn: the text is laid out on a plain measure (a wide (CJK) character takes fontSize,
// any other half of it; a line takes fontSize + spacingY; NGUI's [..] colour and [url=] codes take no
// room), enough for the sizes and hit tests the screens read.
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;

public class UILabel : UIWidget
{
    public enum Effect { None, Shadow, Outline, Outline8 }
    public enum Overflow { ShrinkContent, ClampContent, ResizeFreely, ResizeHeight }

    static readonly Regex sCode = new Regex(@"\[(?:[0-9a-fA-F]{6}|[0-9a-fA-F]{8}|-|/?[bius]|/?sub|/?sup|/?c|url=[^\]]*|/url)\]");

    [SerializeField] string mText = "";
    [SerializeField] Font mTrueTypeFont;
    [SerializeField] int mFontSize = 16;
    [SerializeField] Overflow mOverflow = Overflow.ShrinkContent;
    [SerializeField] Effect mEffectStyle = Effect.None;
    [SerializeField] Color mEffectColor = Color.black;
    [SerializeField] Vector2 mEffectDistance = Vector2.one;
    [SerializeField] bool mEncoding = true;
    [SerializeField] int mMaxLineCount = 0;
    [SerializeField] int mSpacingX = 0;
    [SerializeField] int mSpacingY = 0;

    public string text
    {
        get { return mText; }
        set
        {
            if (value == null) value = "";
            if (mText == value) return;
            mText = value;
            ProcessText();
        }
    }

    public Font trueTypeFont
    {
        get { return mTrueTypeFont; }
        set { mTrueTypeFont = value; }
    }

    public int fontSize
    {
        get { return mFontSize; }
        set
        {
            mFontSize = Mathf.Clamp(value, 0, 256);
            ProcessText();
        }
    }

    public Overflow overflowMethod
    {
        get { return mOverflow; }
        set
        {
            mOverflow = value;
            ProcessText();
        }
    }

    public Effect effectStyle
    {
        get { return mEffectStyle; }
        set { mEffectStyle = value; }
    }

    public Color effectColor
    {
        get { return mEffectColor; }
        set { mEffectColor = value; }
    }

    public Vector2 effectDistance
    {
        get { return mEffectDistance; }
        set { mEffectDistance = value; }
    }

    public bool supportEncoding
    {
        get { return mEncoding; }
        set { mEncoding = value; }
    }

    public int maxLineCount
    {
        get { return mMaxLineCount; }
        set
        {
            mMaxLineCount = value;
            ProcessText();
        }
    }

    public int spacingX
    {
        get { return mSpacingX; }
        set { mSpacingX = value; ProcessText(); }
    }

    public int spacingY
    {
        get { return mSpacingY; }
        set { mSpacingY = value; ProcessText(); }
    }

    public int lineHeight { get { return mFontSize + mSpacingY; } }

    // The text without NGUI's codes.
    public string printedText { get { return Strip(mText, null); } }

    // The size the laid-out text takes.
    public Vector2 printedSize
    {
        get
        {
            List<Line> lines = Layout(WrapWidth());
            float w = 0f;
            foreach (Line l in lines) w = Mathf.Max(w, l.width);
            return new Vector2(w, lines.Count * lineHeight);
        }
    }

    struct Line
    {
        public int start;   // index in the stripped text
        public int length;
        public float width;
    }

    string Strip(string s, List<int> map)
    {
        if (!mEncoding)
        {
            if (map != null) for (int i = 0; i < s.Length; ++i) map.Add(i);
            return s;
        }
        StringBuilder sb = new StringBuilder();
        int pos = 0;
        foreach (Match m in sCode.Matches(s))
        {
            for (int i = pos; i < m.Index; ++i)
            {
                sb.Append(s[i]);
                if (map != null) map.Add(i);
            }
            pos = m.Index + m.Length;
        }
        for (int i = pos; i < s.Length; ++i)
        {
            sb.Append(s[i]);
            if (map != null) map.Add(i);
        }
        return sb.ToString();
    }

    float CharWidth(char c)
    {
        bool wide = c >= 0x1100 && (c <= 0x115F || (c >= 0x2E80 && c <= 0xA4CF) || (c >= 0xAC00 && c <= 0xD7A3) || (c >= 0xF900 && c <= 0xFAFF) || (c >= 0xFE30 && c <= 0xFE4F) || (c >= 0xFF00 && c <= 0xFF60) || (c >= 0xFFE0 && c <= 0xFFE6));
        return (wide ? mFontSize : mFontSize * 0.5f) + mSpacingX;
    }

    // The width lines wrap at: none when the label grows freely.
    float WrapWidth() { return mOverflow == Overflow.ResizeFreely ? float.MaxValue : mWidth; }

    List<Line> Layout(float wrapWidth)
    {
        string s = Strip(mText, null);
        List<Line> lines = new List<Line>();
        Line cur = new Line();
        for (int i = 0; i < s.Length; ++i)
        {
            char c = s[i];
            if (c == '\n')
            {
                lines.Add(cur);
                cur = new Line { start = i + 1 };
                continue;
            }
            float w = CharWidth(c);
            if (cur.length > 0 && cur.width + w > wrapWidth)
            {
                lines.Add(cur);
                cur = new Line { start = i };
            }
            cur.length++;
            cur.width += w;
        }
        if (s.Length > 0) lines.Add(cur);
        if (mMaxLineCount > 0 && lines.Count > mMaxLineCount) lines.RemoveRange(mMaxLineCount, lines.Count - mMaxLineCount);
        return lines;
    }

    // Resizes the label to its text when its overflow method says so.
    void ProcessText()
    {
        if (mOverflow != Overflow.ResizeFreely && mOverflow != Overflow.ResizeHeight) return;
        Vector2 size = printedSize;
        if (mOverflow == Overflow.ResizeFreely) width = Mathf.CeilToInt(size.x);
        height = Mathf.CeilToInt(size.y);
    }

    // Grows the label to hold its whole text.
    public override void MakePixelPerfect()
    {
        List<Line> lines = Layout(mOverflow == Overflow.ResizeHeight ? mWidth : float.MaxValue);
        float w = 0f;
        foreach (Line l in lines) w = Mathf.Max(w, l.width);
        if (mOverflow != Overflow.ResizeHeight) width = Mathf.Max(width, Mathf.CeilToInt(w));
        height = Mathf.Max(height, lines.Count * lineHeight);
        base.MakePixelPerfect();
    }

    // The index in text of the character at that world position, or -1.
    public int GetCharacterIndexAtPosition(Vector3 worldPos)
    {
        Vector3 local = transform.InverseTransformPoint(worldPos);
        Vector2 po = pivotOffset;
        float left = -po.x * mWidth;
        float top = (1f - po.y) * mHeight;
        float dx = local.x - left;
        float dy = top - local.y;
        if (dx < 0f || dy < 0f || lineHeight <= 0) return -1;
        List<Line> lines = Layout(WrapWidth());
        int li = Mathf.FloorToInt(dy / lineHeight);
        if (li >= lines.Count) return -1;
        List<int> map = new List<int>();
        string s = Strip(mText, map);
        Line line = lines[li];
        float x = 0f;
        for (int i = line.start; i < line.start + line.length; ++i)
        {
            x += CharWidth(s[i]);
            if (dx < x) return map[i];
        }
        return -1;
    }

    // The address of the [url=...] link at that world position, or null.
    public string GetUrlAtPosition(Vector3 worldPos) { return GetUrlAtCharacterIndex(GetCharacterIndexAtPosition(worldPos)); }

    public string GetUrlAtCharacterIndex(int index)
    {
        if (index < 0 || index >= mText.Length) return null;
        int start = mText.LastIndexOf("[url=", index, System.StringComparison.Ordinal);
        if (start < 0) return null;
        start += 5;
        int close = mText.IndexOf(']', start);
        if (close < 0) return null;
        int end = mText.IndexOf("[/url]", close, System.StringComparison.Ordinal);
        if (end < 0 || index > end) return null;
        return mText.Substring(start, close - start);
    }
}
