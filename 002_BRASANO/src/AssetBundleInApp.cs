/*
 * Stores, as a Config ScriptableObject, the name, CRC and hash of each asset bundle shipped in the
 * app, and finds an entry after passing the requested name through LoadProfiles.FullBundleName.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenuAttribute(fileName = "AssetBundleInApp", menuName = "Config/Create AssetBundleInApp")]
public class AssetBundleInApp : ScriptableObject
{
    /// <summary>
    /// 保存先パス（エクスポート用）.
    /// </summary>
    public const string Path = "Assets/Resources/Config/";
    public const string ResourcePath = "Config/";
    public const string FileName = "AssetBundleInApp";
    public const string FileNameWithExtension = "AssetBundleInApp.asset";

    /// <summary>
    /// Equals ResourcePath followed by FileName: the asset's location under the Resources folder
    /// named in Path, without the .asset extension.
    /// </summary>
    public static string ResourceLoadPath => "Config/AssetBundleInApp";

    public List<AssetBundleData> datas;

    [System.Serializable]
    public class AssetBundleData
    {
		public string name;                             //AssetBundle名
		public uint crc;                                    //AssetBundleのCRC
		public string hash;                               //AssetBundleのハッシュ
	}

    /// <summary>
    /// Data の取得. LoadProfilesを読んでフルネーム化してから検索する。
    /// </summary>
    public AssetBundleData GetData(string assetBundleName)
	{
        string assetNameFull = LoadProfiles.FullBundleName(assetBundleName);
        // Compares the expanded name, not the argument, by exact string equality; the first match
        // in list order is returned, null when none matches.
        for (int i=0; i<datas.Count; i++)
        {
            if(datas[i].name == assetNameFull)
            {
                return datas[i];
            }
        }

        return null;
    }
}
