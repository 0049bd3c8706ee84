using ILRuntime.Runtime.Enviorment;

namespace ILScript
{
    /// <summary>
    /// The value-type binder that HotFixHelper registers for UnityEngine.Vector2 values handed between
    /// script and host code.
    /// </summary>
    public class Vector2Binder : ValueTypeBinder<UnityEngine.Vector2>
    {
    }
}
