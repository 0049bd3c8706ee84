/*
 * Serialized list of references for a UI window. Each entry carries a key, a root object and a
 * list of objects, and lookups are by type and key. Matching compares the runtime type's short
 * Name with typeof(T).Name, so a subclass instance does not satisfy a lookup for its base type,
 * and same-named types from different namespaces can match. Entries whose root object is null are
 * logged and skipped. The IL variants further narrow entries by the script class name reported
 * through ILUIInstance, letting several script-backed objects share one key.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace UIFramework
{
    /// <summary>
    /// UIWnd參考物件集合。
    /// </summary>
    [System.Serializable]
    public class UIWndRefObjDataBase
    {

        /// <summary>
        /// 提供ILRuntime 使用，藉由Type與Key獲取物件(限定初始化相關，例如DoInit)。
        /// </summary>
        /// <typeparam name="T">要轉型成Unity物件</typeparam>
        /// <param name="key">Button Key</param>
        /// <param name="ilImpTypeName">要轉型成ILRuntime Type</param>
        /// <returns></returns>
        public T GetILObj<T>(string key, string ilImpTypeName) where T : UnityEngine.Object, ILUIInstance
        {
            // All entries of that type and key are gathered, and the first whose script class name
            // equals ilImpTypeName wins. If none matches, the method logs and returns null.
            var typeName = typeof(T).Name;
            var list = GetRefObjs(typeName, key);
            for (int i = 0; i < list.Count; i++)
            {
                // Entries were filtered to T's type name, and T implements ILUIInstance, so this
                // reads the script class of each candidate.
                if ((list[i].RootObj as ILUIInstance).ILImpClassName() == ilImpTypeName)
                {
                    return list[i].RootObj as T;
                }
            }

            CommonUtility.Debug.LogError("IL Type:" + ilImpTypeName + " Search:" + key + " Faild");
            return null;
        }

        /// <summary>
        ///  取得所有指定型態與Key的物件(限定初始化相關，例如DoInit)。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key"></param>
        /// <param name="ilImpTypeName"></param>
        /// <returns></returns>
        public T[] GetILObjs<T>(string key, string ilImpTypeName) where T : UnityEngine.Object, ILUIInstance
        {
            var typeName = typeof(T).Name;
            var list = GetRefObjs(typeName, key);
            for (int i = 0; i < list.Count; i++)
            {
                if ((list[i].RootObj as ILUIInstance).ILImpClassName() != ilImpTypeName)
                {
                    continue;
                }

                // Only the first entry with a matching script class is used, and its Objs list
                // becomes the result. An empty list yields an empty array rather than null.
                T[] objs = new T[list[i].Objs.Count];
                for (int k = 0; k < list[i].Objs.Count; k++)
                {
                    objs[k] = list[i].Objs[k] as T;
                    // A single element that is not a T discards the whole result, and the method
                    // returns null.
                    if (objs[k] == null)
                    {
                        CommonUtility.Debug.LogError("IL Type:" + ilImpTypeName + " Search:" + key + " Faild");

                        return null;
                    }
                }

                return objs;
            }


            CommonUtility.Debug.LogError("IL Type:" + ilImpTypeName + " Search:" + key + " Faild");
            return null;
        }

        /// <summary>
        /// 獲取指定型態與Key的物件(限定初始化相關，例如DoInit)。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key"></param>
        /// <returns></returns>
        public T GetRootObj<T>(string key) where T : UnityEngine.Object
        {
            var typeName = typeof(T).Name;
            UIWndRefObj obj = GetRefObj(typeName, key);
            if (obj == null)
            {
                Debug.LogError("UIWnd:" + this.GetType().Name + " Can't Get Obj By Key:" + key);
                return null;
            }
            // After the name match, this cast fails only when a different type shares T's short
            // name.
            T rootObj = obj.RootObj as T;
            if (rootObj == null)
            {
                Debug.LogError("UIWnd:" + this.GetType().Name + "GetRootObj by :" + key + " Trans To " + typeof(T) + "Faild"); ;
                return null;
            }
            return rootObj;
        }

        /// <summary>
        /// 提供ILRuntime 使用，藉由Type與Key獲取GameObject(限定初始化相關，例如DoInit)。
        /// </summary>
        /// <typeparam name="T">要轉型成Unity物件,複數</typeparam>
        /// <param name="key">Button Key</param>
        /// <returns></returns>
        public T[] GetObjs<T>(string key) where T : UnityEngine.Object
        {
            var typeName = typeof(T).Name;
            UIWndRefObj obj = GetRefObj(typeName, key);
            if (obj == null)
            {
                Debug.LogError("UIWnd:" + this.GetType().Name + " Can't Get Obj By Key:" + key);
                return null;
            }

            // The entry is chosen by the type of its root object, but every element of Objs must
            // also cast to T, or the whole call returns null.
            T[] objs = new T[obj.Objs.Count];
            for (int i = 0; i < obj.Objs.Count; i++)
            {
                objs[i] = obj.Objs[i] as T;
                if (objs[i] == null)
                {
                    Debug.LogError("UIWnd:" + this.GetType().Name + "GetRootObj by :" + key + " Trans To " + typeof(T) + " Faild"); ;
                    return null;
                }
            }

            return objs;
        }

        /// <summary>
        /// 包含ILImp實作物件與名稱的RootObj物件參考集合
        /// </summary>
        [SerializeField]
        List<UIWndRefObj> _objects = new List<UIWndRefObj>();

        /// <summary>
        /// 藉由型態獲取物件參考
        /// </summary>
        /// <param name="typeName">型態名稱</param>
        /// <param name="key">參考物件Key</param>
        /// <returns>UIWnd參考物件</returns>
        public UIWndRefObj GetRefObj(string typeName, string key)
        {
            // Linear scan in list order. The first entry with a matching type name and key is
            // returned, and later duplicates are never reached.
            for (int i = 0; i < _objects.Count; i++)
            {
                if (_objects[i].RootObj == null)
                {
                    CommonUtility.Debug.LogError("Ref Null Object Type Name Is:" + typeName + " " + key);
                    continue;
                }
                // Example: a lookup for Button does not match an entry whose root object's runtime
                // type is a subclass of Button, because only the exact name is compared.
                if (_objects[i].RootObj.GetType().Name != typeName)
                {
                    continue;
                }
                if (_objects[i].Key == key)
                {
                    return _objects[i];
                }
            }

            return null;
        }

        /// <summary>
        /// Same filtering as GetRefObj, but returns every match. An empty list, not null, means
        /// nothing was found.
        /// </summary>
        public List<UIWndRefObj> GetRefObjs(string typeName, string key)
        {
            var rtn = new List<UIWndRefObj>();
            for (int i = 0; i < _objects.Count; i++)
            {
                if (_objects[i].RootObj == null)
                {
                    CommonUtility.Debug.LogError("Ref Null Object Type Name Is:" + typeName + " " + key);
                    continue;
                }
                if (_objects[i].RootObj.GetType().Name != typeName)
                {
                    continue;
                }
                if (_objects[i].Key == key)
                {
                    rtn.Add(_objects[i]);
                }
            }

            return rtn;
        }
    }
}
