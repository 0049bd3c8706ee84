/*
 * Declares the message contract: merge from a coded stream, write out, and compute size.
 */
using Google.Protobuf;
namespace ILScript.Google.Protobuf
{
    public interface IMessage
	{
		void MergeFrom(CodedInputStream input);
		void WriteTo(CodedOutputStream output);
		int CalculateSize();
	}

}
