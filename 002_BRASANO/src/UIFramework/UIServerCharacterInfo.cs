/*
 * Copies the shown fields of a server character record into a UI data object. The parameterless
 * constructor leaves numbers at zero and strings null. Default is one shared instance built that
 * way, so a change to its public fields is seen by every user of it.
 */
using ClientSystem;

namespace UIFramework
{
    public class UIServerCharacterInfo : IUIData
    {
        public uint CharacterId;
        public string GuildName;
        public string CharacterName;
        public long Power;
        public int CreatedMapId;

        public UIServerCharacterInfo()
        {
        }

        public UIServerCharacterInfo(ServerCharacterInfo characterInfo)
        {
            CharacterId = characterInfo.CharacterId;
            GuildName = characterInfo.GuildName;
            CharacterName = characterInfo.CharacterName;
            Power = characterInfo.Power;
            CreatedMapId = characterInfo.CreatedMapId;
        }

        public static UIServerCharacterInfo Default = new UIServerCharacterInfo();
    }
}
