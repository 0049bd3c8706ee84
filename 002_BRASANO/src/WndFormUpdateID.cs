/// <summary>
/// Numbers the window-form update kinds from 0 to 15, giving each player stat, timer or setting
/// change its own distinct value.
/// </summary>
public enum WndFormUpdateID
{
    PLAYER_MONEY = 0,
    PLAYER_DIAMOND = 1,
    PLAYER_LEVEL = 2,
    PLAYER_EXP = 3,
    PLAYER_EXPLIMIT = 4,
    PLAYER_FLAGS = 5,
    PLAYER_BATTLE_ITEM = 6,
    PLAYER_TEAM = 7,
    PLAYER_CARESS_NUMBER = 8,
    PLAYER_CARESS_BUY_NUMBER = 9,
    PLAYER_ITEM_BAG_SLOT = 10,
    LOLI_LOVE = 11,
    SERVER_TIME = 12,
    ONLINE_REWARD_TIME = 13,
    HOTKEY_SETTING_CHANGE = 14,
    CASHONLINE_REWARD_TIME = 15,
}
