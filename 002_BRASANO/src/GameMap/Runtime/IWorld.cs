/*
 * Abstract base for a named world that owns one root GameObject in the scene. The protected
 * virtual hooks come in pre and after pairs for awake, begin, update and release. Each default
 * does nothing, so a subclass overrides only the phases it needs. Two private helpers create and
 * destroy the root object.
 */
using UnityEngine;

namespace GameMap.Runtime
{
    public abstract class IWorld
    {
        /// <summary>
        /// 名字
        /// </summary>
        public string Name { get; protected set; } = null;
        /// <summary>
        /// 根物体
        /// </summary>
        public GameObject RootObject { get; protected set; } = null;

        /// <summary>
        /// Only Name is set here; RootObject stays null until CreateMainRootObject runs.
        /// </summary>
        public IWorld(string name)
        {
            Name = name;
        }

        /// <summary>
        /// 预初始化
        /// </summary>
        protected virtual void OnPreAwake()
        {

        }
        /// <summary>
        /// 初始化
        /// </summary>
        protected virtual void OnAfterAwake()
        {

        }

        /// <summary>
        /// 预开始
        /// </summary>
        protected virtual void OnPreBegin()
        {

        }

        /// <summary>
        /// 开始
        /// </summary>
        protected virtual void OnAfterBegin()
        {

        }

        /// <summary>
        /// 预更新
        /// </summary>
        protected virtual void OnPreUpdate()
        {

        }

        /// <summary>
        /// 更新
        /// </summary>
        protected virtual void OnAfterUpdate()
        {

        }

        /// <summary>
        /// 预结束
        /// </summary>
        protected virtual void OnPreRelease()
        {

        }

        /// <summary>
        /// 结束
        /// </summary>
        protected virtual void OnAfterRelease()
        {

        }

        public void Begin()
        {

        }

        public void Update()
        {

        }

        public void Release()
        {

        }

        //创建
        private void CreateMainRootObject()
        {
            // The root is named from the world name, so a world named Main gets World_Main. It is
            // placed at the origin with identity rotation and unit scale.
            RootObject = new GameObject("World_" + Name);
            RootObject .transform.SetPositionAndRotation(Vector3.zero, Quaternion.identity);
            RootObject .transform.localScale = Vector3.one;
        }

        //销毁
        private void DestroyMainRootObject()
        {
            // DestroyImmediate removes the object at once rather than at the end of the frame, and
            // the property is cleared so later null checks see it as gone.
            Object.DestroyImmediate(RootObject);
            RootObject = null;
        }
    }
}
