using ILRuntime.Runtime.Enviorment;

namespace ILScript
{
    /// <summary>
    /// The value-type binder that HotFixHelper registers for UnityEngine.Quaternion values handed between
    /// script and host code.
    /// </summary>
    public class QuaternionBinder : ValueTypeBinder<UnityEngine.Quaternion>
    {
    }
}
