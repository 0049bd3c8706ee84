using System;

/// <summary>
/// The HUD text settings: one animation entry for each HUDNumberRenderType and one title entry
/// for each HUDTilteType, read by casting the enum value to an index.
/// </summary>
public class HudSetting
{
    private static HudSetting _instance;

    public static HudSetting Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new HudSetting();
            }
            return _instance;
        }
    }

    public HudAnimAttribute[] numberAttibute = new HudAnimAttribute[Enum.GetValues(typeof(HUDNumberRenderType)).Length];
    public HudTitleAttribute[] titleAttribute = new HudTitleAttribute[(int)HUDTilteType.Tilte_Number];
}
