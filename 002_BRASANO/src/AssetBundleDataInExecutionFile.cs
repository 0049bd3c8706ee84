/*
 * Holds a Config ScriptableObject with a list of asset bundle records, each a name, CRC and hash,
 * and finds one record by bundle name.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu(fileName = "AssetBundleDataInExecutionFile", menuName = "Config/Create AssetBundleDataInExecutionFile")]
public class AssetBundleDataInExecutionFile : ScriptableObject
{
	/// <summary>
	/// 保存先パス（エクスポート用）.
	/// </summary>
	public const string Path = "Assets/Resources/Config/";
	public const string ResourcePath = "Config/";
	public const string FileName = "AssetBundleData";
    public const string FileNameWithExtension = "AssetBundleData.asset";

    public List<AssetBundleData> datas;

    [System.Serializable]
    public class AssetBundleData
    {
        public string name;  //コンパイル時のファイル名
        public uint crc;  //コンパイル時のCRC
    	public string hash;   //コンパイル時にかかる可能性があるので
    }

    public AssetBundleData GetData(string assetBundleName)
	{
        // Linear scan in list order: the first record whose name equals the argument exactly is
        // returned, null when none does; datas must be assigned.
        for(int i=0;i<datas.Count;i++)
        {
            if(datas[i].name == assetBundleName)
            {
                return datas[i];
            }
        }

        return null;
	}
}
