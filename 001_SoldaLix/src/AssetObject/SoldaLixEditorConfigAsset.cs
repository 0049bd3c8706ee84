/*
 * Holds two user-set folder paths, one for history and one for preferences. Whenever a path is
 * blank or whitespace, it falls back to a per-product folder under the roaming application data
 * folder. The getters work out that fallback on every read without storing it. CreateDirectories
 * writes the fallback back into the fields and makes sure the folders exist on disk.
 */
using System;
using UnityEngine;

namespace SoldaLix.AssetObject
{
	public class SoldaLixEditorConfigAsset : ScriptableObject
	{
		public const string BUILTIN = "SoldaLixEditorConfig";
		public const string OVERRIDED = "OverridedSoldaLixEditorConfig";

		[Header("歷史紀錄放置路徑，保留空白將會儲存至：【C:\\Users\\使用者名稱\\AppData\\Roaming\\SoldaLix\\專案名稱】底下"), SerializeField]
        private string historyFolderPath;
		[Header("偏好設定放置路徑，保留空白將會儲存至：【C:\\Users\\使用者名稱\\AppData\\Roaming\\SoldaLix\\專案名稱】底下"), SerializeField]
        private string preferencePath;

		public string HistoryFolderPath
		{
            get
            {
				if (!string.IsNullOrWhiteSpace(this.historyFolderPath))
				{
					return this.historyFolderPath;
				}
				else
				{
					return SoldaLixEditorConfigAsset.DefaultPath;
                }
            }
        }

		public string PreferencePath
		{
            get
            {
				if (!string.IsNullOrWhiteSpace(this.preferencePath))
				{
					return this.preferencePath;
				}
				else
				{
					return SoldaLixEditorConfigAsset.DefaultPath;
                }
            }
        }

		public static string DefaultPath
		{
			get
			{
                // 處理專案名稱是否有禁止字元，有的話將被編碼成Base64
                char[] chs = System.IO.Path.GetInvalidFileNameChars();
				string fileName = Application.productName;
				foreach (char ch in chs)
				{
					// Each invalid file-name character is replaced by the Base64 of its UTF-8
					// bytes. For example, where ':' is invalid, its byte 0x3A becomes "Og==", so
					// "A:B" becomes "AOg==B".
					fileName = fileName.Replace(ch.ToString(), Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(ch.ToString())));
				}
                // The path is rebuilt on every read, and nothing is cached.
                return System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\SoldaLix\" + fileName;
            }
        }

		public void CreateDirectories()
		{
			SoldaLixEditorConfigAsset.CreateDirectory(ref this.historyFolderPath, "history folder");
			SoldaLixEditorConfigAsset.CreateDirectory(ref this.preferencePath, "preference file");
		}

        /// <summary>
        /// A non-blank path that does not exist is created. If that throws, the error is logged,
        /// the field is set to DefaultPath, and that folder is created with no further catch. A
        /// blank path is replaced by DefaultPath and created. An existing path is left as it is.
        /// The ref parameter lets the fallback overwrite the serialized field.
        /// </summary>
        private static void CreateDirectory(ref string path, string description)
        {
            if (!string.IsNullOrWhiteSpace(path) && !System.IO.Directory.Exists(path))
            {
                try
                {
					System.IO.Directory.CreateDirectory(path);
				}
				catch (Exception e)
				{
					Debug.LogError(e);
					path = DefaultPath;
					Debug.LogError("Error when create directory of " + description + ", use default path : " + path);
					System.IO.Directory.CreateDirectory(path);
                }
            }
            else if (string.IsNullOrWhiteSpace(path))
            {
                path = DefaultPath;
                System.IO.Directory.CreateDirectory(path);
            }
        }
    }

}
