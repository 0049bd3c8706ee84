/*
 * Copies a server login record's map id, address, port, load and character list into UI data. It
 * then picks which character to show for that server: the one matching the globally selected id,
 * or else the first, or else a default.
 */
using System.Collections.Generic;

namespace UIFramework
{
    /// <summary>
    /// メインアカウントを選択するとき、サーバー選択に使う
    /// </summary>
    public class UIServerLoginInfo : IUIData
    {
        public int MapId;
        public string IP;
        public int Port;
        public int Load;
        
        public List<UIServerCharacterInfo> CharacterInfoList = new List<UIServerCharacterInfo>();

        public UIServerLoginInfo(ClientSystem.ServerLoginInfo loginInfo)
        {
            MapId = loginInfo.MapId;
            IP = loginInfo.IP;
            Port = loginInfo.Port;
            Load = loginInfo.Load;
            
            for (int i = 0; i < loginInfo.CharacterInfoList.Count; i++)
            {
                CharacterInfoList.Add(new UIServerCharacterInfo(loginInfo.CharacterInfoList[i]));
            }
        }

        // 選択しているキャラクターがいないときは、CharacterInfoList[0]、なにもない場合はUIServerCharacterInfo.Default
        // ロビーキャラクターと本体キャラクターで共通
        public UIServerCharacterInfo GetNowSelectOrFirstCharacterInfo()
        {
            if (CharacterInfoList.Count == 0)
            {
                return UIServerCharacterInfo.Default;
            }

            // An id of zero or below means nothing is selected, so the search is skipped.
            var chId = ClientSystem.GameConfig.ServerInfo.NowSelectCharacterId;
            if (chId > 0)
            {
                for (int i = 0; i < CharacterInfoList.Count; i++)
                {
                    if (CharacterInfoList[i].CharacterId == chId)
                    {
                        return CharacterInfoList[i];
                    }
                }
            }
            
            // Reached when nothing is selected or the selected id is not on this server; for
            // example, selection 7 with characters 3 and 5 returns the entry for 3.
            return CharacterInfoList[0];
        }
    }
}
