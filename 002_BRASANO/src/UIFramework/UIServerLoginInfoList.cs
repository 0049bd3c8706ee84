/*
 * Converts each server login record to UI data once, then looks entries up by map id for a list of
 * ids the caller supplies.
 */
using System.Collections.Generic;

namespace UIFramework
{
    /// <summary>
    /// 「サーバー名」、「快適度」、「キャラクター名」、「戦力」
    /// </summary>
    public class UIServerLoginInfoList
    {
        private readonly List<UIServerLoginInfo> _loginInfoList;

        public UIServerLoginInfoList(ClientSystem.ServerLoginInfoList list)
        {
            _loginInfoList = new List<UIServerLoginInfo>();
            foreach (var loginInfo in list.LoginInfoList)
            {
                _loginInfoList.Add(loginInfo.ToUIData());
            }
        }

        public void GetLoginListData(List<int> idList, List<UIServerLoginInfo> outList)
        {
            for (int i = idList.Count, j = 0; j < i; j++)
            {
                int mapId = idList[j];
                // Output keeps idList order and appends to outList without clearing it; an id with
                // no match appends null, because Find returns the default.
                UIServerLoginInfo info = _loginInfoList.Find(data => data.MapId == mapId);
                outList.Add(info);
            }
        }
    }
}
