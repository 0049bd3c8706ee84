// The helpers that the generated messages call to clone and merge their sub-messages. The messages
// implement IDeepCloneable<T>.Clone and IMessage<T>.MergeFrom explicitly, so the calls go through
// the interfaces.
namespace Google.Protobuf.Compatibility
{
    public static class ProtobufExtensions
    {
        public static T Clone<T>(T message) where T : IDeepCloneable<T>
        {
            return message == null ? default(T) : message.Clone();
        }

        public static void MergeFrom<T>(T message, T other) where T : IMessage<T>
        {
            message.MergeFrom(other);
        }
    }
}
