/// <summary>
/// Title and content strings for a window, passed to observers as IUIData.
/// </summary>
public class UIWindowsContentData : IUIData
{
    public string Title;
    public string Content;

    public UIWindowsContentData(string title, string content)
    {
        Title = title;
        Content = content;
    }
}
