/// <summary>
/// Hyperlink style: none, underline, or flashing underline.
/// </summary>
public enum UIHyperlinkType
{
    None = 0,
    Underline = 1,
    Underline_Flash = 2,
}
