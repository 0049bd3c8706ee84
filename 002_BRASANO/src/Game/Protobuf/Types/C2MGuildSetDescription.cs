/*
 * Holds one string, Content, as a message that can be parsed, written, sized, cloned, compared and
 * merged through the Google.Protobuf IMessage contract. Data comes in through
 * MergeFrom(CodedInputStream) or the Content setter and leaves through CalculateSize and WriteTo,
 * which must agree on what is emitted: both skip an empty Content, so a default message encodes to
 * zero bytes plus any unknown fields. Tags this type does not recognize are kept in _unknownFields
 * and written back out, so they survive a read-write round trip. Apart from the constructors and
 * the three Base helpers, each member first asks IFix.WrappersManagerImpl.IsPatched with its own
 * number and, when that is true, hands the call to the object from GetPatch and skips the body
 * below.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>
  /// 公会，设置描述
  /// </summary>
  public sealed class C2MGuildSetDescription : pb::IMessage<C2MGuildSetDescription>
  {
    /// <summary>
    /// All callers share one parser instance; its factory builds an empty message that parsing then
    /// fills through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<C2MGuildSetDescription> _parser = new pb::MessageParser<C2MGuildSetDescription>(() => new C2MGuildSetDescription());
    /// <summary>
    /// Stays null until an unrecognized tag is read or merged in; the null checks in GetHashCode,
    /// WriteTo and CalculateSize depend on that.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<C2MGuildSetDescription> Parser { get {
if (IFix.WrappersManagerImpl.IsPatched(25838)) { return IFix.WrappersManagerImpl.GetPatch(25838).__Gen_Wrap_3538(); }
 return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get {
if (IFix.WrappersManagerImpl.IsPatched(25839)) { return IFix.WrappersManagerImpl.GetPatch(25839).__Gen_Wrap_1736(); }
 // Looks the type up by position 10 in the message list of the C2MGuildRequestReflection
 // descriptor, so this index must stay in step with the order of messages there.
 return global::Game.Protobuf.Types.C2MGuildRequestReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
if (IFix.WrappersManagerImpl.IsPatched(25840)) { return IFix.WrappersManagerImpl.GetPatch(25840).__Gen_Wrap_1737(this); }
 return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2MGuildSetDescription() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2MGuildSetDescription(C2MGuildSetDescription other) : this() {
      // Strings are immutable in .NET, so sharing the reference still gives an independent copy;
      // the unknown fields are mutable and are cloned instead.
      content_ = other.content_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    C2MGuildSetDescription pb::IDeepCloneable<C2MGuildSetDescription>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(25841)) { return IFix.WrappersManagerImpl.GetPatch(25841).__Gen_Wrap_3539(this); }
 return new C2MGuildSetDescription(this);
    }

    /// <summary>Field number for the "content" field.</summary>
    public const int ContentFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string rather than null, so the code below can read Content.Length
    /// without a null check.
    /// </summary>
    private string content_ = "";
    /// <summary>
    ///字符串，内容
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string Content {
      get {
if (IFix.WrappersManagerImpl.IsPatched(25842)) { return IFix.WrappersManagerImpl.GetPatch(25842).__Gen_Wrap_0(this); }
 return content_; }
      set {
if (IFix.WrappersManagerImpl.IsPatched(25843)) { IFix.WrappersManagerImpl.GetPatch(25843).__Gen_Wrap_2(this, value); return; }
 // CheckNotNull throws ArgumentNullException for null, which keeps content_ non-null after
 // construction.
 content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
if (IFix.WrappersManagerImpl.IsPatched(25844)) { return IFix.WrappersManagerImpl.GetPatch(25844).__Gen_Wrap_20(this, other); }
      // The as cast yields null both for a null argument and for an object of any other type, and
      // either case returns false.
      var equatable = other as global::System.IEquatable<C2MGuildSetDescription>;
      if (ReferenceEquals(equatable, null)) {
        return false;
      }
      // Passes the work to the other object's typed Equals, with this as the argument.
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<C2MGuildSetDescription>.Equals(C2MGuildSetDescription other) {
if (IFix.WrappersManagerImpl.IsPatched(25845)) { return IFix.WrappersManagerImpl.GetPatch(25845).__Gen_Wrap_20(this, other); }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Ordinal string comparison; two messages with the same Content but different unknown fields
      // still compare unequal on the next line.
      if (Content != other.Content) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
if (IFix.WrappersManagerImpl.IsPatched(25846)) { return IFix.WrappersManagerImpl.GetPatch(25846).__Gen_Wrap_34(this); }
      int hash = 1;
      // Skipping the empty string keeps the hash of a default message with no unknown fields at 1.
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
if (IFix.WrappersManagerImpl.IsPatched(25847)) { return IFix.WrappersManagerImpl.GetPatch(25847).__Gen_Wrap_0(this); }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
if (IFix.WrappersManagerImpl.IsPatched(25848)) { IFix.WrappersManagerImpl.GetPatch(25848).__Gen_Wrap_2(this, output); return; }
      // An empty string is never written, so a reader sees the field as absent and keeps its own
      // default.
      if (Content.Length != 0) {
        // 10 is the tag for field 1 with wire type 2, length-delimited: (1 << 3) | 2; WriteString
        // then adds the length prefix and the UTF-8 bytes.
        output.WriteRawTag(10);
        output.WriteString(Content);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
if (IFix.WrappersManagerImpl.IsPatched(25849)) { return IFix.WrappersManagerImpl.GetPatch(25849).__Gen_Wrap_34(this); }
      int size = 0;
      if (Content.Length != 0) {
        // One byte for the tag, plus the length prefix and UTF-8 bytes; for Content "abc" that is
        // 1 + 1 + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<C2MGuildSetDescription>.MergeFrom(C2MGuildSetDescription other) {
if (IFix.WrappersManagerImpl.IsPatched(25850)) { IFix.WrappersManagerImpl.GetPatch(25850).__Gen_Wrap_2(this, other); return; }
      if (other == null) {
        return;
      }
      // Only a non-empty value overwrites, so merging can never clear Content back to empty.
      if (other.Content.Length != 0) {
        Content = other.Content;
      }
      // UnknownFieldSet.MergeFrom returns the combined set, which may be a different object or
      // null, so the result has to be assigned back.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
if (IFix.WrappersManagerImpl.IsPatched(25851)) { IFix.WrappersManagerImpl.GetPatch(25851).__Gen_Wrap_2(this, input); return; }
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 10 is stored together with its value, so WriteTo can emit it
            // again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // If field 1 appears more than once in the same input, each read overwrites the last,
            // so the final value wins.
            Content = input.ReadString();
            break;
          }
        }
      }
    }
    /// <summary>
    /// These expose the object implementations, which compare by reference, hash by identity and
    /// return the type name, bypassing the value-based overrides above.
    /// </summary>
    public bool BaseEquals(object P0) => base.Equals(P0);
    public int BaseGetHashCode() => base.GetHashCode();
    public string BaseToString() => base.ToString();
  }

}

#endregion Designer generated code
