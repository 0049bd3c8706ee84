// Stand-in for UnityEngine.TextEditor (IMGUI text editing state); used to reach the clipboard:
// SelectAll then Copy puts the text into GUIUtility.systemCopyBuffer.
namespace UnityEngine
{
    public class TextEditor
    {
        int m_selectStart;
        int m_selectEnd;

        public string text { get; set; } = string.Empty;

        public string SelectedText
        {
            get
            {
                int start = Mathf.Clamp(Mathf.Min(m_selectStart, m_selectEnd), 0, text.Length);
                int end = Mathf.Clamp(Mathf.Max(m_selectStart, m_selectEnd), 0, text.Length);
                return text.Substring(start, end - start);
            }
        }

        public void SelectAll()
        {
            m_selectStart = 0;
            m_selectEnd = text.Length;
        }

        public void Copy()
        {
            if (m_selectStart != m_selectEnd)
                GUIUtility.systemCopyBuffer = SelectedText;
        }
    }
}
