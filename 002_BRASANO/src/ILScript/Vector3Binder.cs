using ILRuntime.Runtime.Enviorment;

namespace ILScript
{
    /// <summary>
    /// The value-type binder that HotFixHelper registers for UnityEngine.Vector3 values handed between
    /// script and host code.
    /// </summary>
    public class Vector3Binder : ValueTypeBinder<UnityEngine.Vector3>
    {
    }
}
