/// <summary>
/// The simple-mode values that GameSetting.OnLoadILSetting reads from the script part at
/// HotFixSystemDone, one static method per GameSetting field of the same name; the values are
/// the ones GameSetting starts with.
/// </summary>
public class ILGameSetting
{
    public static int SimpleModeMaxSkillCount() { return 100; }
    public static int SimpleModeMaxAttackCount() { return 100; }
    public static bool SimpleModeMoveTrialEnable() { return true; }
    public static bool SimpleModeMapEffectEnable() { return true; }
    public static int SimpleModeMaxShowAvatar() { return 10000; }
    public static float SimpleModeCheckInterval() { return 1f; }
    public static float SimpleModeFps() { return 20f; }
    public static int SimpleModeTriggerCount() { return 1; }
    public static double SimpleModeCD() { return 300; }
}
