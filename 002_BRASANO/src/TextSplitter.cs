/*
 * Breaks a rich-text string into pieces, one per plain character, and joins each tag to the
 * characters beside it. An opening tag takes the character after it and records its closing tag.
 * The character before the next "</" takes that closing tag with it and is flagged as the last
 * one.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class TextSplitter
{
    private string _originText = string.Empty;
    private List<Data> _text = new List<Data>();

    public int Count
    {
        get
        {
            return _text.Count;
        }
    }

    public void Split(string originText)
    {
        _originText = originText;
        _text.Clear();
        int tagEnd = -1;
        for (int i = 0; i < originText.Length; i++)
        {
            string c = originText[i] + "";
            if (i == tagEnd)
            {
                int t = originText.IndexOf(">", i);
                Data _d = new Data(originText.Substring(i, t - i + 1));
                _d.isLastTagText = true;
                _text.Add(_d);
                i = t;
            }
            else if (c != "<")
            {
                _text.Add(new Data(c));
            }
            else
            {
                int tagClose = originText.IndexOf(">", i);
                // Takes the tag through its '>' plus one more character. With "<b>ab</b>" the
                // pieces become "<b>a" (close tag "</b>") and "b</b>" (flagged as last), so Count
                // is 2.
                string tag = originText.Substring(i, tagClose - i + 2);
                tagEnd = originText.IndexOf("</", i) - 1;
                string end = "</color>";
                // The letter after '<' picks the closing tag: b or i each get their own, and
                // anything else gets </color>.
                char t = originText[i + 1];
                if (t == 'b')
                    end = "</b>";
                else if (t == 'i')
                    end = "</i>";
                var data = new Data(tag);
                data.closeTagName = end;
                _text.Add(data);
                // The loop's i++ then skips the character already taken into the tag.
                i = tagClose + 1;
            }
        }
    }

    public Data GetText(int idx)
    {
        if (idx >= _text.Count)
        {
            return null;
        }
        return _text[idx];
    }

    public string GetAllText()
    {
        return _originText;
    }

    public class Data
    {
        public Data(string t)
        {
            text = t;
            closeTagName = string.Empty;
            isLastTagText = false;
        }

        public string text;
        public string closeTagName; //關閉特定tag的文字
        public bool isLastTagText;  //是否是某個tag的最後一個字
    }
}
