/*
 * Converts a ServerInfo's server type list and login list into UI form once, at construction.
 * GetServerListData looks up the type entry for a list type and then asks the login list to fill
 * the caller's outList with entries for that type's server ids.
 */
using System.Collections.Generic;
using ClientSystem;

namespace UIFramework
{
    public class UIServerData : IUIData
    {
        public readonly int NowSelectMapId;

        private readonly UIServerTypeList _serverTypeList;

        private readonly UIServerLoginInfoList _serverLoginInfoList;

        public UIServerData(ServerInfo info)
        {
            NowSelectMapId = info.NowSelectMapId;

            _serverTypeList = info.TypeList.ToUIData();
            _serverLoginInfoList = info.LoginInfoList.ToUIData();
        }

        public List<UIServerTypeData> GetServerTypeList()
        {
            return _serverTypeList.TypeList;
        }

        public void GetServerListData(ServerListType listType, List<UIServerLoginInfo> outList)
        {
            var serverTypeData = _serverTypeList.GetServerTypeData(listType);
            // serverTypeData is dereferenced without a check, so listType is expected to have a
            // matching type entry.
            _serverLoginInfoList.GetLoginListData(serverTypeData.ServerIdList, outList);
        }
    }
}
