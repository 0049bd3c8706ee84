/*
 * Text component that turns phrases wrapped in click tags into clickable regions. When the text
 * changes, SetVerticesDirty builds a display string without click tags. It also records each
 * tagged phrase's character span, counted in a string stripped of spaces, newlines and other
 * rich-text tags. OnPopulateMesh draws the display string and turns each span into rectangles
 * taken from the glyph quads. OnPointerClick reports the phrase whose rectangle holds the pointer
 * through onClick and an optional callback. ConvertHrefToClickableText can rewrite anchor tags
 * into click tags beforehand.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.UI;

public class ClickableText : Text, IPointerClickHandler
{
    public class ClickableTextClickEvent : UnityEvent<string>
    {
    }

    /// <summary>
    /// Spans are inclusive character indices, and the list is a reference, so rectangles added
    /// through a copy of this struct are seen by every copy.
    /// </summary>
    private struct ClickableTextInfo
    {
        public string Txt;

        public int StartIndex;

        public int EndIndex;

        public List<Rect> ClickAreaList;

        public ClickableTextInfo(string txt, int startIndex, int endIndex)
        {
            Txt = txt;
            StartIndex = startIndex;
            EndIndex = endIndex;
            ClickAreaList = new List<Rect>();
        }
    }

    public const string ClickTagFormat = "<click>{0}</click>";
    //富文本正则
    private static readonly Regex _richTagRegex = new Regex("<(?!click|/click)[^>]*>");
    //Click内文字正则
    private static readonly Regex _clickContentRegex = new Regex("<click>(.*?)</click>");
    //Click正则
    private static readonly Regex _clickTagRegex = new Regex("<(click|/click)[^>]*>");
    /// <summary>
    /// Static, so every instance shares one buffer, which is reset at the start of each use.
    /// </summary>
    private static readonly StringBuilder _stringBuilder = new StringBuilder();

    

    /// <summary>
    /// Receives the displayed phrase text, with its spaces and newlines.
    /// </summary>
    public ClickableTextClickEvent onClick = new ClickableTextClickEvent();

    private List<ClickableTextInfo> _clickableInfoList = new List<ClickableTextInfo>();

    //生成的文本
    private string _outpuText = String.Empty;
    
    private Action<string> _onClickCallback;

    #region Text的实现

    /// <summary>
    /// 设置需要显示的文本
    /// Mesh的生成是在OnPopulateMesh里进行
    /// </summary>
    /// <param name="text"></param>
    private void SetOutputText(string text)
    {
        //先去除点击的标签
        string txt = _clickTagRegex.Replace(text, String.Empty);
        // Only click tags are dropped, so other rich-text tags still reach the base Text renderer.
        _outpuText = txt;
    }

    /// <summary>
    /// 更新ClickableText里的信息
    /// 包括点击标签的开始结束的index
    /// 以及点击标签的文字
    /// </summary>
    /// <param name="text"></param>
    private void UpdateClickableTextInfo(string text)
    {
        //先去除空格以及换行
        string  removeSpceText = text.Replace(" ", string.Empty);
        removeSpceText = removeSpceText.Replace("\n", string.Empty);
        // With spaces, newlines and the other tags all gone, an index counts only the characters
        // that OnPopulateMesh maps to quads.
        string removeRichTagString = _richTagRegex.Replace(removeSpceText, String.Empty);
        // Phrases as displayed, with spaces and newlines kept, for the click callbacks.
        // Singleline lets a phrase span a newline, so the phrases pair up with the matches below.
        MatchCollection displayMatches = Regex.Matches(_richTagRegex.Replace(text, String.Empty), _clickContentRegex.ToString(), RegexOptions.Singleline);
        int matchCount = 0;

        _stringBuilder.Length = 0;
        _clickableInfoList.Clear();

        int preMatchEndIndex = 0;
        var value = string.Empty;
        var startIndex = 0;
        var endIndex = 0;

        // "Go <click>here</click> now" becomes "Go<click>here</click>now", and the match at 2
        // appends "Go", which gives StartIndex 2 and EndIndex 2 + 4 - 1 = 5.
        foreach (Match match in _clickContentRegex.Matches(removeRichTagString))
        {
            _stringBuilder.Append(removeRichTagString.Substring(preMatchEndIndex, match.Index - preMatchEndIndex));
            value = match.Groups[1].Value;
            startIndex = _stringBuilder.Length;
            endIndex = _stringBuilder.Length + value.Length - 1;
            // Falls back to the stripped phrase if the two match lists differ in count.
            string displayValue = matchCount < displayMatches.Count ? displayMatches[matchCount].Groups[1].Value : value;
            matchCount++;
            _clickableInfoList.Add(new ClickableTextInfo(displayValue, startIndex, endIndex));
            _stringBuilder.Append(value);
            // The builder holds only untagged text, so each span is measured from the tag-free
            // text before it.
            preMatchEndIndex = match.Index + match.Length;
        }
    }
    #endregion

    public static string GetClickTagString(string txt)
    {
        return string.Format(ClickTagFormat, txt);
    }

    /// <summary>
    /// Appends one pair per anchor of the exact form &lt;a href="..."&gt;...&lt;/a&gt;, in document
    /// order, with inner tags stripped from the display text. Each anchor is then replaced by click
    /// tags around its original inner text. Existing list entries are kept, and empty text or a
    /// null list leaves both untouched.
    /// </summary>
    public static void ConvertHrefToClickableText(ref string text, ref List<(string text, string url)> textToUrl)
    {
        if(string.IsNullOrEmpty(text) || textToUrl == null)
            return;
        
        Regex richTagRegex = new Regex("<.*?>");
        Regex hrefRegex = new Regex("<a href=\"(.*?)\">(.*?)</a>");
        foreach (Match match in hrefRegex.Matches(text))
        {
            string displayText = match.Groups[2].Value;
            displayText = richTagRegex.Replace(displayText, string.Empty);
            string url = match.Groups[1].Value;
            textToUrl.Add((displayText, url));
        }
        
        text = hrefRegex.Replace(text, "<click>$2</click>");
    }

    public void SetTextAndOnClickCallBack(string text, Action<string> onClickCallback)
    {
        // Assigning text marks the vertices dirty, which parses the click tags again.
        this.text = text;
        _onClickCallback = onClickCallback;
    }

    /// <summary>
    /// 当Text发生变化的时候调用此方法
    /// 主要是重新生成Mesh数据
    /// 更新ClickableText的信息
    /// 包括点击标签的开始结束的Index
    /// 以及点击标签的文字
    /// </summary>
    public override void SetVerticesDirty()
    {
        base.SetVerticesDirty();
        // Normalised first so no carriage return is left in the index string, since that step
        // removes only newlines.
        m_Text = m_Text.Replace("\r\n", "\n");
        SetOutputText(m_Text);
        UpdateClickableTextInfo(m_Text);
    }

    /// <summary>
    /// 生成Mesh的关键方法
    /// 具体请参考Text的实现
    /// </summary>
    /// <param name="toFill"></param>
    protected override void OnPopulateMesh(VertexHelper toFill)
    {
        string orgText = m_Text;
        // The base mesh is built from the tag-free string, and m_Text is restored so the tags
        // survive for the next parse.
        m_Text = _outpuText;
        base.OnPopulateMesh(toFill);
        m_Text = orgText;
        if (_clickableInfoList.Count <= 0)
            return;
        UIVertex vertex = new UIVertex();
        //开始计算每一个可点击区域的矩形range
        foreach (ClickableTextInfo clickInfo in _clickableInfoList)
        {
            clickInfo.ClickAreaList.Clear();
            // A span that starts past the generated vertices gets no rectangles.
            if (clickInfo.StartIndex >= toFill.currentVertCount)
                continue;
            for (int i = clickInfo.StartIndex; i <= clickInfo.EndIndex; ++i)
            {
                // Each character owns four vertices in the order Unity's Text emits them
                // (top-left, top-right, bottom-right, bottom-left), so +3 and +1 give opposite
                // corners; character 2 uses vertices 11 and 9.
                int bottonLeftVertIndex = i * 4 + 3;
                int topRightVertIndex = i * 4 + 1;
                
                //判断Index是否越界
                if (bottonLeftVertIndex >= toFill.currentVertCount)
                    break;
                
                //描述两个点就可以得到矩形范围，这样的复杂度最少
                toFill.PopulateUIVertex(ref vertex, bottonLeftVertIndex);
                var bottomLeft = vertex.position;

                toFill.PopulateUIVertex(ref vertex, topRightVertIndex);
                var topRight = vertex.position;
                
                // One rectangle per character, in the same local space as the pointer position in
                // OnPointerClick.
                clickInfo.ClickAreaList.Add(new Rect(bottomLeft, topRight - bottomLeft));
            }
        }
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        if (_clickableInfoList.Count <= 0)
            return;
        Vector2 lp;
        // Local to this RectTransform, which matches the vertex positions stored in the
        // rectangles.
        RectTransformUtility.ScreenPointToLocalPointInRectangle(rectTransform, eventData.position, eventData.pressEventCamera, out lp);
        foreach (ClickableTextInfo info in _clickableInfoList)
        {
            for (int i = 0; i < info.ClickAreaList.Count; ++i)
            {
                if (info.ClickAreaList[i].Contains(lp))
                {
                    // The first phrase with a rectangle under the pointer wins, and both the event
                    // and the callback receive it.
                    onClick.Invoke(info.Txt);
                    _onClickCallback?.Invoke(info.Txt);
                    return;
                }
            }
        }
    }
}
