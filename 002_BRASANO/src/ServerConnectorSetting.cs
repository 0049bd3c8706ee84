/*
 * Holds connection options as a ScriptableObject asset: packet-handling flags, network module
 * limits and a list of named server entries. Each entry carries an address and port per server
 * type. Callers look entries up by name, by index, or through DeafultServerIndex.
 */
using System.Collections.Generic;
using UnityEngine;


[CreateAssetMenu(fileName = "ServerConnectorSetting", menuName = "Create ServerConnectorSetting")]
public class ServerConnectorSetting : ScriptableObject
{
    [SerializeField]
    [Header("管制客戶端發送封包氾濫")]
    public bool ControlFloodPack;

    [SerializeField]
    [Header("管制聊天封包發送改採用分Frame")]
    public bool ChatPackFrameSend;

    public bool UsingWaitFirstSyncPack;

    [Header("Server連線設定")]
    public int DeafultServerIndex;
    public const string PATH = "Assets/Res/Config/ServerConnectorSetting.asset";

    public ServerConnectList GetConnectData(string serverName)
    {
        // Returns null when no entry has that name. If names repeat, the first entry wins.
        return ConnectSettings.Find(s => s.ServerName == serverName);
    }

    public ServerConnectList GetDefaultServerConnect
    {
        get
        {
            // An index outside the list yields null. For example, index 2 with two entries returns
            // null.
            if (DeafultServerIndex < 0 || DeafultServerIndex >= ConnectSettings.Count)
            {
                return null;
            }

            return ConnectSettings[DeafultServerIndex];
        }
    }

    public ServerConnectList GetServerConnectList(int severIndex)
    {
        // Unlike GetDefaultServerConnect, this does not check the index, so an out-of-range value
        // makes the List indexer throw.
        return ConnectSettings[severIndex];
    }

    public ServerConnectData GetLoginServer(int severIndex)
    {
        // Picks the entry whose type is MapServer in the chosen server entry, or null if it has
        // none.
        return ConnectSettings[severIndex].serverConnectDataList.Find(s => s.ServerType == ServerConnectorType.MapServer);
    }

    public List<string> GetServerNameList()
    {
        // Names come back in list order, so a name's position matches the index that
        // GetServerConnectList and GetLoginServer take.
        List<string> valueList = new List<string>();

        foreach (var item in ConnectSettings)
        {
            valueList.Add(item.ServerName);
        }
        return valueList;
    }

    [Header("NetworkModule封包處裡設定")]
    public int NetworkModuleDelayProcessElspsedms = 100;
    public int NetworkModuleMaxQueuePacket = 20;
    public bool IsBlockServer = true;
    public bool IsTelvezaPlatform = true;
    public bool IsIosTelvezaPlatform = true;
    public List<ServerConnectList> ConnectSettings = new List<ServerConnectList>();
}

[System.Serializable]
public class ServerConnectData
{
    public ServerConnectorType ServerType;
    public string IP;
    public int Port;
}

[System.Serializable]
public class ServerConnectList
{

    public string ServerName;
    public string LoginServerURL = "http://203.0.113.48:8080/mars/mars/";
    public string PatchServerURL = "http://203.0.113.48:8080/asset/";
    /// <summary>
    /// Address and port per server type. GetLoginServer takes the MapServer entry from this list.
    /// </summary>
    public List<ServerConnectData> serverConnectDataList = new List<ServerConnectData>();
    public string ChatFirebasePrefix = "";
    public bool UsePatch;
}
