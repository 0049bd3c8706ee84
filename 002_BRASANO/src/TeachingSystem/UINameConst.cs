/// <summary>
/// Window names the teaching system and the tip table open by name.
/// </summary>
public static class UINameConst
{
    public const string WndForm_Teach = "WndForm_Teach";

    public const string WndForm_Tip_Hero = "WndForm_Tip_Hero";
}
