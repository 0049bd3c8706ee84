/*
 * Binds the setting_notice table to SettingNotice rows with no added lookups.
 */
using CommonUtility;

namespace GameEngine.Data.Client
{
    [FormTable("setting_notice")]
    public class SettingNoticeTable : TableBase<SettingNotice>
    {
    }
}
