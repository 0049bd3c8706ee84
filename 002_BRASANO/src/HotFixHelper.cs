/*
 * Registers the adaptors and binders an ILRuntime AppDomain needs so interpreted script code can
 * use host types. Each cross-binding adaptor lets script classes subclass or implement one host
 * class or interface, such as UI, network, protobuf, coroutine and notify types. Value-type
 * binders let the interpreter handle the listed Unity structs directly.
 */
using ILRuntime.Runtime.Enviorment;
using ILScript;
using ILScript.UI;
using ILScript.Core;
using ILScript.Google.Protobuf;
using ILScript.NetworkModule;

public static class HotFixHelper {

    /// <summary>
    /// Every adaptor is a new instance on each call, so calling this twice on the same AppDomain
    /// registers the same base types again.
    /// </summary>
    public static void InitILRuntime(AppDomain appdomain)
    {
        appdomain.RegisterCrossBindingAdaptor(new NotifyAdapt());
        appdomain.RegisterCrossBindingAdaptor(new NotifyCompareAdapt());
        appdomain.RegisterCrossBindingAdaptor(new ModuleCompareAdapt());
        appdomain.RegisterCrossBindingAdaptor(new UICompareAdapt());
        appdomain.RegisterCrossBindingAdaptor(new ILComparableAdapt());
        appdomain.RegisterCrossBindingAdaptor(new ProtobufAdapt());
        appdomain.RegisterCrossBindingAdaptor(new NetworkModuleBaseAdapter());
        appdomain.RegisterCrossBindingAdaptor(new IModuleNotifyDataAdapter());
        appdomain.RegisterCrossBindingAdaptor(new ILMonoWarpAdapter());
        appdomain.RegisterCrossBindingAdaptor(new ILUIWndImpAdapter());
        appdomain.RegisterCrossBindingAdaptor(new ILUIWidgetImpAdapter());
        appdomain.RegisterCrossBindingAdaptor(new ILUIScrollerControlerImpAdapter());
        appdomain.RegisterCrossBindingAdaptor(new ILUIScrollerViewImpAdapter());
        appdomain.RegisterCrossBindingAdaptor(new IUIDataAdapter());
        appdomain.RegisterCrossBindingAdaptor(new IModuleNotifyObserverAdapter());
        appdomain.RegisterCrossBindingAdaptor(new IMessageAdapter());
        appdomain.RegisterCrossBindingAdaptor(new CoroutineAdapter());
        appdomain.RegisterCrossBindingAdaptor(new IUIDataObserverAdapter());
        appdomain.RegisterCrossBindingAdaptor(new IUISystemObserverAdapter());
        appdomain.RegisterCrossBindingAdaptor(new ILSceneComponentProcessorAdapter());
        appdomain.RegisterCrossBindingAdaptor(new NetEventAdapter());
        appdomain.RegisterCrossBindingAdaptor(new NetCommandAdapter());
        
        // ILRuntime value-type binders let these structs be handled without boxing them into
        // objects, which matters for types used as often as vectors and rotations.
        appdomain.RegisterValueTypeBinder(typeof(UnityEngine.Vector3), new Vector3Binder());
        appdomain.RegisterValueTypeBinder(typeof(UnityEngine.Vector2), new Vector2Binder());
        appdomain.RegisterValueTypeBinder(typeof(UnityEngine.Quaternion), new QuaternionBinder());
    }

}
