/*
 * Holds a protobuf message that declares no fields, so its only state is the set of unknown fields
 * kept from input, and copying, equality, hashing, sizing, writing and merging all come down to
 * work on _unknownFields. Every property and method other than the constructors first asks
 * IFix.WrappersManagerImpl whether its own numeric id is patched and, if so, returns the patch
 * wrapper's result and skips the body. Parsing starts at the static Parser, which makes a fresh
 * instance and fills it through MergeFrom(CodedInputStream). Descriptor resolves to the first
 * message type in EmptyMessageReflection's file descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  ////<summary>空消息 </summary> 
  public sealed class EmptyMessage : pb::IMessage<EmptyMessage> {
    /// <summary>
    /// Stays null until a field is read or merged in, which is why each member below either
    /// null-checks it or hands it to UnknownFieldSet's static helpers.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<EmptyMessage> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(26907)) { return IFix.WrappersManagerImpl.GetPatch(26907).__Gen_Wrap_3680(); } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(26908)) { return IFix.WrappersManagerImpl.GetPatch(26908).__Gen_Wrap_1736(); } return global::Game.Protobuf.Types.EmptyMessageReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(26909)) { return IFix.WrappersManagerImpl.GetPatch(26909).__Gen_Wrap_1737(this); } return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public EmptyMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public EmptyMessage(EmptyMessage other) : this() {
      // other must not be null, because its _unknownFields is read directly; a null set on other
      // leaves this one null too.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    EmptyMessage pb::IDeepCloneable<EmptyMessage>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(26910)) { return IFix.WrappersManagerImpl.GetPatch(26910).__Gen_Wrap_3681(this); } return new EmptyMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      // The as-cast turns any object that is not an EmptyMessage into null, and the typed overload
      // then returns false.
      if (IFix.WrappersManagerImpl.IsPatched(26911)) { return IFix.WrappersManagerImpl.GetPatch(26911).__Gen_Wrap_20(this, other); } return ((global::System.IEquatable<EmptyMessage>)this).Equals(other as EmptyMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<EmptyMessage>.Equals(EmptyMessage other) {
      if (IFix.WrappersManagerImpl.IsPatched(26912)) { return IFix.WrappersManagerImpl.GetPatch(26912).__Gen_Wrap_20(this, other); }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no declared fields, two messages are equal just when their unknown sets are;
      // object.Equals counts two nulls as equal, so two fresh instances compare true.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(26913)) { return IFix.WrappersManagerImpl.GetPatch(26913).__Gen_Wrap_34(this); }
      // The hash starts at 1 and changes only when unknown fields exist, so every instance without
      // them hashes to 1, which keeps it in line with Equals.
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
if (IFix.WrappersManagerImpl.IsPatched(26914)) { return IFix.WrappersManagerImpl.GetPatch(26914).__Gen_Wrap_0(this); } return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(26915)) { IFix.WrappersManagerImpl.GetPatch(26915).__Gen_Wrap_2(this, output); return; }
      // Only retained unknown fields are written, so an instance without them writes zero bytes,
      // matching the 0 that CalculateSize returns.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(26916)) { return IFix.WrappersManagerImpl.GetPatch(26916).__Gen_Wrap_34(this); }
      // The size must equal what WriteTo emits, because callers use it to size output before
      // writing.
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<EmptyMessage>.MergeFrom(EmptyMessage other) {
      if (IFix.WrappersManagerImpl.IsPatched(26917)) { IFix.WrappersManagerImpl.GetPatch(26917).__Gen_Wrap_2(this, other); return; }
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // The helper returns the combined set, which may be a new object, so the result has to be
      // stored back into the field.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(26918)) { IFix.WrappersManagerImpl.GetPatch(26918).__Gen_Wrap_2(this, input); return; }
      uint tag;
      // ReadTag gives 0 at end of input; since no field numbers are declared, every tag counts as
      // unknown, and MergeFieldFrom consumes that tag's value, so each pass moves the stream
      // forward.
      while ((tag = input.ReadTag()) != 0) {
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
      }
    }

    /// <summary>
    /// The parser's factory supplies an empty instance for each parse.
    /// </summary>
    private static readonly pb::MessageParser<EmptyMessage> _parser = new pb::MessageParser<EmptyMessage>(() => new EmptyMessage());
  }

}

#endregion Designer generated code
