// Stand-in for UnityEngine.ISerializationCallbackReceiver (Unity engine): an object told before it
// is written and after it is read back by the engine's serializer.
namespace UnityEngine
{
    public interface ISerializationCallbackReceiver
    {
        void OnBeforeSerialize();

        void OnAfterDeserialize();
    }
}
