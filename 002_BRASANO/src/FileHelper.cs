/*
 * Stores objects as binary-serialized files and manages the directories that hold them. Each
 * LoadAllFiles overload makes sure the directory exists and walks its top-level files. It applies
 * the optional filter, reads each file through LoadFile, drops null results and collects the rest
 * into a list or dictionary. SaveFile writes one object per file in the BinaryFormatter format
 * that LoadFile reads back. The delete helpers return quietly when the target is already gone.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;

public static class FileHelper
{
    public delegate bool FileFilter (FileInfo fileInfo);
    public delegate TResult KeyGetter<T, TResult> (T data);

    public static FileInfo GetFileInfo (string filePath)
    {
        return new FileInfo (filePath);
    }

    /// <summary>
    /// Returns null when the directory is missing and create is false; with create true a missing
    /// directory is made, so the result is non-null.
    /// </summary>
    public static DirectoryInfo GetDirectoryInfo (string dirPath, bool create)
    {
        DirectoryInfo info = null;
        if (!Directory.Exists (dirPath))
        {
            if (create)
            {
                info = Directory.CreateDirectory (dirPath);
            }
        }
        else
        {
            info = new DirectoryInfo (dirPath);
        }
        return info;
    }

    public static DirectoryInfo GetDirectoryInfo (string dirPath)
    {
        return GetDirectoryInfo (dirPath, false);
    }

    /// <summary>
    /// Files for which the filter returns true are skipped. Because the directory is created when
    /// missing, an absent folder yields an empty list instead of an exception.
    /// </summary>
    public static void LoadAllFiles<T> (string dirPath, out List<T> container, FileFilter fileFilter = null)
    {
        container = new List<T> ();
        foreach (var itr in GetDirectoryInfo (dirPath, true).GetFiles ())
        {
            if (fileFilter != null && fileFilter (itr))
            {
                continue;
            }
            var value = LoadFile<T> (itr);
            if (value == null)
            {
                continue;
            }
            container.Add (value);
        }
    }

    /// <summary>
    /// Keys are each file's Name, which includes the extension but not the path; a true filter
    /// result skips the file here too.
    /// </summary>
    public static void LoadAllFiles<TValue> (string dirPath, out Dictionary<string, TValue> container, FileFilter fileFilter = null)
    {
        container = new Dictionary<string, TValue> ();
        foreach (var itr in GetDirectoryInfo (dirPath, true).GetFiles ())
        {
            if (fileFilter != null && fileFilter (itr))
            {
                continue;
            }
            var value = LoadFile<TValue> (itr);
            if (value == null)
            {
                continue;
            }
            string key = itr.Name;
            if (!container.ContainsKey (key))
            {
                container.Add (key, value);
            }
        }
    }

    public static void LoadAllFiles<TKey, TValue> (string dirPath, KeyGetter<TValue, TKey> keyGetter, out Dictionary<TKey, TValue> container, FileFilter fileFilter = null)
    {
        container = new Dictionary<TKey, TValue> ();
        // The out parameter is already assigned, so a null key getter still leaves the caller an
        // empty dictionary after the error is logged.
        if (keyGetter == null)
        {
            UnityEngine.Debug.LogError ("LoadAllFiles keyGetter is null!!");
            return;
        }
        foreach (var itr in GetDirectoryInfo (dirPath, true).GetFiles ())
        {
            // In this overload only files for which the filter returns true are loaded.
            if (fileFilter != null && !fileFilter (itr))
            {
                continue;
            }
            var value = LoadFile<TValue> (itr);
            if (value == null)
            {
                continue;
            }
            TKey key = keyGetter (value);
            // When two files produce the same key, the first one enumerated is kept and later ones
            // are ignored.
            if (!container.ContainsKey (key))
            {
                container.Add (key, value);
            }
        }
    }

    public static T LoadFile<T> (string filePath)
    {
        return LoadFile<T> (GetFileInfo (filePath));
    }

    /// <summary>
    /// Returns default(T) when the file is null or missing, or when opening, deserializing or
    /// casting to T throws; the stack trace is logged instead of rethrown.
    /// </summary>
    public static T LoadFile<T> (FileInfo fileInfo)
    {
        if (fileInfo == null)
        {
            return default(T);
        }
        if (!fileInfo.Exists)
        {
            return default(T);
        }

        T place = default(T);
        try
        {
            using (FileStream fs = new FileStream (fileInfo.FullName, FileMode.Open))
            {
                BinaryFormatter formatter = new BinaryFormatter ();
                place = (T)formatter.Deserialize (fs);
            }
        }
        catch (Exception e)
        {
            Debug.LogError (e.StackTrace);
        }
        return place;
    }

    public static void SaveFile (string dirPath, string fileName, object data)
    {
        // Creating the directory first lets the stream open a file in a new folder, and
        // FileMode.Create overwrites any file of the same name.
        GetDirectoryInfo (dirPath, true);
        using (FileStream fs = new FileStream (string.Format ("{0}/{1}", dirPath, fileName), FileMode.Create))
        {
            BinaryFormatter formatter = new BinaryFormatter ();
            formatter.Serialize (fs, data);
        }
    }

    public static void DeleteFile (string filePath)
    {
        DeleteFile (GetFileInfo (filePath));
    }

    public static void DeleteFile (FileInfo fileInfo)
    {
        if (!fileInfo.Exists)
        {
            return;
        }
        fileInfo.Delete ();
    }

    /// <summary>
    /// 删除文件夹 不存在则直接返回
    /// </summary>
    /// <param name="dirPath">文件夹路径</param>
    /// <param name="recursively">是否要删除文件夹下所有文件和文件夹 默认为false</param>
    public static void DeleteDirectory (string dirPath, bool recursively = false)
    {
        DirectoryInfo dirInfo = GetDirectoryInfo (dirPath);
        if (dirInfo == null)
        {
            return;
        }
        DeleteDirectory (dirInfo, recursively);
    }

    /// <summary>
    /// 删除文件夹 不存在则直接返回
    /// </summary>
    /// <param name="dirInfo">文件夹信息</param>
    /// <param name="recursively">是否要删除文件夹下所有文件和文件夹 默认为false</param>
    public static void DeleteDirectory (DirectoryInfo dirInfo, bool recursively = false)
    {
        if (!dirInfo.Exists)
        {
            return;
        }

        if (recursively)
        {
            foreach (var itr in dirInfo.EnumerateDirectories ())
            {
                DeleteDirectory (itr, true);
            }
        }
        foreach (var itr in dirInfo.GetFiles ())
        {
            // Clearing the read-only flag lets Delete remove files it would otherwise refuse.
            itr.IsReadOnly = false;
            itr.Delete ();
        }
        // Without recursively, any subdirectory left here makes this Delete throw, because it only
        // removes an empty directory.
        dirInfo.Delete ();
    }
}
