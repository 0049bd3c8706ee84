using CodedOutputStream = global::Google.Protobuf.CodedOutputStream;

namespace ILScript.Google.Protobuf
{
    /// <summary>
    /// Serialization helper for messages that implement the script-side IMessage contract.
    /// </summary>
    public static class MessageExtensions
    {
        public static byte[] ToByteArray(this IMessage message)
        {
            var result = new byte[message.CalculateSize()];
            var output = new CodedOutputStream(result);
            message.WriteTo(output);
            output.CheckNoSpaceLeft();
            return result;
        }
    }
}
