// The value-type binder caches of CLRBindings, which the binding classes here read. CLRBindings.cs,
// which declares them too, stays out of the build: it registers 923 generated binding classes that
// are not in the tree. With no Initialize run, the caches stay null and the bindings take their
// boxed path.
namespace ILRuntime.Runtime.Generated
{
    class CLRBindings
    {
        internal static ILRuntime.Runtime.Enviorment.ValueTypeBinder<UnityEngine.Vector3> s_UnityEngine_Vector3_Binding_Binder = null;
        internal static ILRuntime.Runtime.Enviorment.ValueTypeBinder<UnityEngine.Vector2> s_UnityEngine_Vector2_Binding_Binder = null;
        internal static ILRuntime.Runtime.Enviorment.ValueTypeBinder<UnityEngine.Quaternion> s_UnityEngine_Quaternion_Binding_Binder = null;
    }
}
