namespace Game.Chat
{
    /// <summary>
    /// Rows of the common settings table that hold the chat limits (CommonSettingsDefine, 301 on).
    /// </summary>
    public enum ChatCommonSettingID
    {
        WORLD_OPEN_LV = CommonSettingsDefine.T301_ChatLevelRequirement,
        CHAT_COOLDOWN = CommonSettingsDefine.T302_ChatCoolDown,
        /// <summary>
        /// Private rooms kept at once: the chat channel limit.
        /// </summary>
        MAX_PRIVATE = CommonSettingsDefine.T308_ChatMaxGroupChatChannels,
        MIN_GROUP_NAME = CommonSettingsDefine.T310_ChatMaxGroupChatTitleWordCount,
        MAX_GROUP_NAME = CommonSettingsDefine.T311_ChatMaxGroupChatTitleWordCount,
        /// <summary>
        /// Player profiles asked for in one request.
        /// </summary>
        MAX_GET_PERSON = CommonSettingsDefine.T314_ChatUpdateNum,
    }
}
