/*
 * Extends IMessage with a method that returns a string describing the message for diagnostics.
 */
namespace ILScript.Google.Protobuf {
    public interface ICustomDiagnosticMessage : IMessage {
        string ToDiagnosticString();
    }
}
