/*
 * Converts server list categories into UI data, each holding its category type and its own copy of
 * the server ids, and finds a category by type.
 */
using System.Collections.Generic;
using ClientSystem;

namespace UIFramework
{
    /// <summary>
    /// 「接続中のサーバー」、「推奨するサーバー」、「新規サーバー」
    /// </summary>
    public class UIServerTypeList
    {
        public readonly List<UIServerTypeData> TypeList = new List<UIServerTypeData>();

        public UIServerTypeList(ClientSystem.ServerTypeList list)
        {
            foreach (var typeData in list.TypeList)
            {
                TypeList.Add(typeData.ToUIData());
            }
        }

        public UIServerTypeData GetServerTypeData(ClientSystem.ServerListType type)
        {
            // Returns null when no category of that type exists.
            return TypeList.Find(data => data.ServerType == type);
        }
    }
    
    /// <summary>
    /// 「種類」の見出し、「サーバー」一覧
    /// </summary>
    public class UIServerTypeData : IUIData
    {
        public readonly ClientSystem.ServerListType ServerType;
        public readonly List<int> ServerIdList;

        public UIServerTypeData(ClientSystem.ServerTypeData data)
        {
            ServerType = data.ListType;
            // Makes a copy, so later changes to the source id list do not alter this one.
            ServerIdList = new List<int>(data.IdList);
        }

        public long GetNameId()
        {
            // Maps the three known categories to fixed name ids; any other type returns 0.
            switch (ServerType)
            {
                case ClientSystem.ServerListType.Self: return 5021;
                case ClientSystem.ServerListType.Recommend: return 5022;
                case ClientSystem.ServerListType.New: return 5023;
                default: return 0;
            }
        }
    }
}
