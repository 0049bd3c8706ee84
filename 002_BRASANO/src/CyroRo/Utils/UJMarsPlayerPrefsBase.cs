/*
 * Wraps Unity PlayerPrefs with a JSON object saved as one string under the key from GetPrefsName.
 * Values can be written into that object and, alongside it, under their own plain PlayerPrefs key.
 * Reads look in the JSON object first, then fall back to the plain key, then to the caller's
 * default. Each access reparses the whole stored string, and each write to the object reparses,
 * edits and saves the whole string again. The storage key is prefixed by the configured
 * environment, and subclasses override GetPrefsName to keep separate objects.
 */
using UnityEngine;
using LitJson;
using CyroRo.Config;
using System.Linq;
using System.Collections.Generic;
using System;

namespace CyroRo.Utils
{
    public class UJMarsPlayerPrefsBase
    {
        protected string Environment = "";
        protected string Environment_String = "";
        public UJMarsPlayerPrefsBase()
        {
            Environment = MarsConfig.GetEnvironment();

            // Example: environment "dev" gives "dev-"; null or empty gives "", so names carry no
            // leading dash.
            Environment_String = (Environment != null && Environment != "") ? Environment + "-" : "";
        }
        #region Function
        /// <summary>
        /// 清除PlayerPrefs中的ZalroTro的資料
        /// </summary>
        public void ClearMarsPlayerPrefs()
        {
            // Nothing happens when the object is empty. Otherwise this removes the plain
            // PlayerPrefs keys named like the object's keys, then the object itself. Keys written
            // only with toMarsPrefsDictionary false are not in the object, so they stay.
            if (GetMarsPrefsDictionary() != null && GetMarsPrefsDictionary().Keys.Count > 0)
            {
                new List<string>(GetMarsPrefsDictionary().Keys).ForEach(s =>
                {
                    if (PlayerPrefs.HasKey(s))
                    {
                        PlayerPrefs.DeleteKey(s);
                    }
                });

                PlayerPrefs.DeleteKey(GetPrefsName());
            }
        }


        /// <summary>
        /// 判斷是否有對應Key值
        /// </summary>
        public bool HasKey(string key)
        {
            // True when either store holds the key.
            return ( GetDataFromMarsPrefsDictionary(key) != null || PlayerPrefs.HasKey(key) ) ;
        }


        /// <summary>
        /// 取得儲存Mars資料的總Dictionary
        /// </summary>
        public JsonData GetMarsPrefsDictionary()
        {
            // A missing or empty stored string yields a new empty JsonData; a non-empty string
            // must be valid JSON or ToObject throws.
            return (PlayerPrefs.GetString(GetPrefsName(), "") != "" ? JsonMapper.ToObject(PlayerPrefs.GetString(GetPrefsName(), "")) : new JsonData());
        }

		public virtual string GetPrefsName(){
            return Environment_String + "Mars_Prefs_Dictionary";
		}

        /// <summary>
        /// 將資料存入MarsPrefsDictionary
        /// </summary>
        private void SetDataToMarsPrefsDictionary(string key, System.Object value)
        {
            JsonData marsPrefsDictionary = GetMarsPrefsDictionary();
            try
            {
                // An unsupported value type throws here and is caught and logged, and the object
                // is still saved back unchanged below.
                if (value is string || value is char)
                {
                    marsPrefsDictionary[key] = (string)value;
                }
                else if (value is int)
                {
                    marsPrefsDictionary[key] = (int)value;
                }
                else if (value is float)
                {
                    marsPrefsDictionary[key] = (float)value;
                }
                else
                { throw new Exception("SetDataToMarsPrefsDictionary() parameter 2 must be string, int or float , got:" + value.GetType().Name); }
            }
            catch (Exception exp)
            {
                Debug.LogError(exp.Message + "\n" + exp.StackTrace);
            }

            PlayerPrefs.SetString(GetPrefsName(), marsPrefsDictionary.ToJson());
        }

        /// <summary>
        /// 從MarsPrefsDictionary取出資料
        /// </summary>
        private System.Object GetDataFromMarsPrefsDictionary(string key)
        {
            JsonData marsPrefsDictionary = GetMarsPrefsDictionary();

            // Null signals absence to the Get methods, which then fall back to the plain key.
            if (!marsPrefsDictionary.Contains(key))
            {
                return null;
            }
            return marsPrefsDictionary[key];
        }
        /// <summary>
        /// 取得MarsPlayerPrefs取得string值, 會從MarsPlayerPrefs中取出
        /// </summary>
        /// <param name="key">KEY值.</param>
        /// <param name="defaultValue">Default value.</param>
        public string GetString(string key, string defaultValue = "")
        {
            // An empty string in the object counts as absent. Example: with object {"k":""} and no
            // plain key k, this returns defaultValue.
            if (GetDataFromMarsPrefsDictionary(key) == null || GetDataFromMarsPrefsDictionary(key).ToString().Equals(""))
            {
                return PlayerPrefs.GetString(key, defaultValue);
            }
            else
            {
                return GetDataFromMarsPrefsDictionary(key).ToString();
            }
        }
        /// <summary>
        /// 取得MarsPlayerPrefs取得int值, 會從MarsPlayerPrefs中取出
        /// </summary>
        /// <param name="key">KEY值.</param>
        /// <param name="defaultValue">Default value.</param>
        public int GetInt(string key, int defaultValue = 0)
        {
            if (GetDataFromMarsPrefsDictionary(key) == null)
            {
                return PlayerPrefs.GetInt(key, defaultValue);
            }
            else
            {
                // Throws if the stored JsonData is not an int.
                return (int)(JsonData)GetDataFromMarsPrefsDictionary(key);
            }
        }
        /// <summary>
        /// 取得MarsPlayerPrefs取得float值, 會從MarsPlayerPrefs中取出
        /// </summary>
        /// <param name="key">KEY值.</param>
        /// <param name="defaultValue">Default value.</param>
        public float GetFloat(string key, float defaultValue = 0)
        {
            if (GetDataFromMarsPrefsDictionary(key) == null)
            {
                return PlayerPrefs.GetFloat(key, (float)defaultValue);
            }
            else
            {
                // Floats are stored in the JSON object as doubles, so the value is read as a
                // double and narrowed back to float.
                return (float)(double)(JsonData)GetDataFromMarsPrefsDictionary(key);
            }
        }


        /// <summary>
        /// 將資料存入MarsPlayerPrefs系統, 可選擇是否要存進MarsPlayerPrefs的資料庫中，一般都會擋進去與Unity原來PlayerPrefs做區隔
        /// </summary>
        public void SetMarsPrefsData(string key, System.Object value, bool toMarsPrefsDictionary = true)
        {
            try
            {
                // With the default true, the value ends up in both stores: the object first, then
                // the plain key below.
                if (toMarsPrefsDictionary)
                {
                    //如果共用MARS儲存按鍵資料則先存入 marsPrefsDictionary 在存入PlayerPrefs
                    SetDataToMarsPrefsDictionary(key, value);
                }

                // The PlayerPrefs type of the plain key follows the runtime type of the value.
                if (value is string || value is char)
                {
                    PlayerPrefs.SetString(key, value.ToString());
                }
                else if (value is int)
                {
                    PlayerPrefs.SetInt(key, (int)value);
                }
                else if (value is float)
                {
                    PlayerPrefs.SetFloat(key, (float)value);
                }
                else
                { throw new Exception("SetMarsPrefsData() parameter 2 must be string, int or float , got:" + value.GetType().Name); }
            }
            catch (Exception exp)
            {
                Debug.LogError(exp.Message + "\n" + exp.StackTrace);
            }
        }

        #endregion

    }
}
