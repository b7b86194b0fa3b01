// Stand-in for NGUI's UITextList (NGUI library, see README): a chat/log list. Added paragraphs are
// kept (up to paragraphHistory, oldest dropped) and shown one per line on its label.
using System.Collections.Generic;
using UnityEngine;

public class UITextList : MonoBehaviour
{
    public UILabel textLabel;
    public int paragraphHistory = 100;

    [System.NonSerialized] protected List<string> mParagraphs = new List<string>();

    public List<string> paragraphs { get { return mParagraphs; } }

    public bool isValid { get { return textLabel != null; } }

    protected virtual void Start()
    {
        if (textLabel == null) textLabel = GetComponentInChildren<UILabel>();
        Rebuild();
    }

    public void Clear()
    {
        mParagraphs.Clear();
        Rebuild();
    }

    public void Add(string text)
    {
        if (mParagraphs == null) mParagraphs = new List<string>();
        mParagraphs.Add(text);
        if (paragraphHistory > 0)
            while (mParagraphs.Count > paragraphHistory) mParagraphs.RemoveAt(0);
        Rebuild();
    }

    protected void Rebuild()
    {
        if (textLabel == null) textLabel = GetComponentInChildren<UILabel>();
        if (textLabel != null) textLabel.text = string.Join("\n", mParagraphs);
    }
}
