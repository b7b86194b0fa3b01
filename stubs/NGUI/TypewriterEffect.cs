// Stand-in for NGUI's TypewriterEffect (NGUI library, see README): reveals its label's text
// charsPerSecond characters a second over the engine's frames (NGUI's [..] codes appear whole),
// then runs onFinished. It starts over when enabled or reset.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;

public class TypewriterEffect : MonoBehaviour
{
    public static TypewriterEffect current;

    static readonly Regex sCode = new Regex(@"\G\[(?:[0-9a-fA-F]{6}|[0-9a-fA-F]{8}|-|/?[bius]|/?sub|/?sup|/?c|url=[^\]]*|/url)\]");

    /// <summary>
    /// This stub has no fadeInTime, keepFullDimensions or scrollView options as NGUI does, so each
    /// character shows at once.
    /// </summary>
    public int charsPerSecond = 20;
    public float delayOnPeriod = 0f;
    public float delayOnNewLine = 0f;
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    [System.NonSerialized] UILabel mLabel;
    [System.NonSerialized] string mFullText = "";
    [System.NonSerialized] int mCurrentOffset = 0;
    [System.NonSerialized] float mNextChar = 0f;
    [System.NonSerialized] bool mReset = true;
    [System.NonSerialized] bool mActive = false;

    public bool isActive { get { return mActive; } }

    // Starts over with the label's present text (ending a run under way first).
    public void ResetToBeginning()
    {
        Finish();
        mReset = true;
        mActive = true;
        mNextChar = 0f;
        mCurrentOffset = 0;
        Update();
    }

    // Shows the whole text at once and runs onFinished.
    public void Finish()
    {
        if (!mActive) return;
        mActive = false;
        if (!mReset)
        {
            mCurrentOffset = mFullText.Length;
            mLabel.text = mFullText;
        }
        Done();
    }

    void Done()
    {
        current = this;
        try { EventDelegate.Execute(onFinished); }
        finally { current = null; }
    }

    void OnEnable()
    {
        mReset = true;
        mActive = true;
    }

    void Update()
    {
        if (!mActive) return;
        if (mReset)
        {
            mCurrentOffset = 0;
            mReset = false;
            mLabel = GetComponent<UILabel>();
            // The label's raw text is taken here; NGUI takes its processedText, the text as
            // wrapped to fit the label.
            mFullText = mLabel != null ? mLabel.text : "";
            if (mLabel != null) mLabel.text = "";
        }
        if (mLabel == null) return;

        while (mCurrentOffset < mFullText.Length && mNextChar <= RealTime.time)
        {
            int lastOffset = mCurrentOffset;
            charsPerSecond = Mathf.Max(1, charsPerSecond);
            // Codes listed in the pattern are skipped here whatever the label's encoding setting;
            // NGUI skips symbols only when the label supports encoding.
            for (Match m = sCode.Match(mFullText, mCurrentOffset); m.Success; m = sCode.Match(mFullText, mCurrentOffset))
                mCurrentOffset += m.Length;
            ++mCurrentOffset;
            if (mCurrentOffset > mFullText.Length) break;

            float delay = 1f / charsPerSecond;
            char c = lastOffset < mFullText.Length ? mFullText[lastOffset] : '\n';
            if (c == '\n') delay += delayOnNewLine;
            else if ((c == '.' || c == '!' || c == '?') && (lastOffset + 1 == mFullText.Length || mFullText[lastOffset + 1] <= ' ')) delay += delayOnPeriod;

            if (mNextChar == 0f) mNextChar = RealTime.time + delay;
            else mNextChar += delay;
            mLabel.text = mFullText.Substring(0, mCurrentOffset);
        }

        if (mCurrentOffset >= mFullText.Length)
        {
            mLabel.text = mFullText;
            mActive = false;
            Done();
        }
    }
}
