/*
 * Converts asset paths between Unity's "Assets/..." form and absolute Windows form, and extracts
 * folder names from a path.
 */
using System.IO;
using UnityEngine;


public class PathUtility
{
    /// <summary> Unity 路徑轉換成windows路徑 </summary>
    public static string Unity2Windows(string unityPath)
    {
        // Remove(0, 6) drops the leading "Assets" because dataPath already ends with it.
        // "Assets/Res/a.png" becomes dataPath + "/Res/a.png", and then every slash turns into a
        // backslash.
        return (Application.dataPath + unityPath.Remove(0, 6)).Replace("/", "\\");
    }

    /// <summary> Windows 路徑轉換成Unity路徑 </summary>
    public static string Windows2Unity(string windowsPath)
    {
        // The input must contain "Assets\" or "Assets/", matched in any letter case. Otherwise
        // index stays -1 and Substring throws.
        int index = windowsPath.IndexOf("Assets\\", System.StringComparison.OrdinalIgnoreCase);
        if (index < 0)
        {
            index = windowsPath.IndexOf("Assets/", System.StringComparison.OrdinalIgnoreCase);
        }
        return windowsPath.Substring(index).Replace("\\", "/");
    }

    /// <summary>
    /// 取得檔案所在資料夾名稱
    /// </summary>
    public static string GetLastDictName(string fullPath)
    {
        // Works on the directory part only, so for a file path the result is the name of the
        // file's parent folder.
        var splitName = Path.GetDirectoryName(fullPath).Split(Path.DirectorySeparatorChar);
        return splitName[splitName.Length - 1];
    }

    /// <summary>
    /// 取得檔案所在的第一層資料夾名稱
    /// </summary>
    public static string GetFirstDictName(string fullPath)
    {
        // Returns the first segment of the directory part; on Windows, "C:\x\f.txt" gives "C:".
        var splitName = Path.GetDirectoryName(fullPath).Split(Path.DirectorySeparatorChar);
        return splitName[0];
    }

    /// <summary>
    /// 取得移除檔案名稱的路徑
    /// </summary>
    public static string GetPathWithoutFileName(string fullPath)
    {
        var file = Path.GetFileName(fullPath);
        return fullPath.Replace(file, "");
    }
}
