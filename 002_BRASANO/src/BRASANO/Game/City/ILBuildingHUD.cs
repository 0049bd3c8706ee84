/*
 * Hosts a hot-fix script instance for one building HUD. InitILInstance creates an instance of the
 * named class through HotFixSystem, passing this component as the only constructor argument, and
 * logs an error when none is returned. ILInstance and RefDb then give access to the instance and
 * to the serialized references.
 */
using ILRuntime.Runtime.Intepreter;
using UIFramework;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace BRASANO.Game.City
{
    /// <summary>
    /// IL的挂件生成器
    /// </summary>
    public class ILBuildingHUD : MonoBehaviour
    {
        ILTypeInstance _ilInstance;
        [SerializeField]
        UIWndRefObjDataBase _refDb = new UIWndRefObjDataBase();

        public UIWndRefObjDataBase RefDb
        {
            get
            {
                return _refDb;
            }
        }

        public string ILAbstractClassName
        {
            get
            {
                return "BuildingHUDBase";
            }
        }

        /// <summary>
        /// 反射实例
        /// </summary>
        public object ILInstance
        {
            get
            {
                return _ilInstance;
            }
        }

        /// <summary>
        /// 初始化热更代码实例，构造函数传入自身的rectTransfrom
        /// </summary>
        /// <param name="className"></param>
        public void InitILInstance(string className)
        {
            // A failed creation leaves _ilInstance null, and ILInstance then returns null.
            _ilInstance = HotFixSystem.InstantiateObject(className, new object[] { this });
            if (_ilInstance == null)
            {
                CommonUtility.Debug.LogError($"ILBuildingHUD InitILInstance Error, _ilInstance is null");
            }
        }
    }
}
