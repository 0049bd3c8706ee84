/*
 * Defines a message with a string Description (field 1) and an int32 Type (field 2), with copying,
 * equality, hashing, sizing, serialization and parsing. Each member first checks
 * IFix.WrappersManagerImpl.IsPatched for its own id. On true, it returns the result of the wrapper
 * from GetPatch and skips its own body. Values at "" or 0 are left off the wire, and WriteTo and
 * CalculateSize use identical tests so the size matches the bytes written. Unrecognized input is
 * kept in _unknownFields and written back after Description and Type.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using System;
using System.Diagnostics;
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code
namespace Game.Protobuf.Types {
  /// <summary>
  /// / 修改公会标记
  /// </summary>
  public sealed class M2CGuildMarkerSet : pb::IMessage<M2CGuildMarkerSet>
      , pb::IMessage
  {
    /// <summary>
    /// Shared parser; its factory builds an empty message that MergeFrom(CodedInputStream) then
    /// fills.
    /// </summary>
    private static readonly pb::MessageParser<M2CGuildMarkerSet> _parser = new pb::MessageParser<M2CGuildMarkerSet>(() => new M2CGuildMarkerSet());
    /// <summary>
    /// Null until an unknown tag is parsed or merged in; code below checks for null before using
    /// it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<M2CGuildMarkerSet> Parser { get { 
        if (IFix.WrappersManagerImpl.IsPatched(25920)) {
            return IFix.WrappersManagerImpl.GetPatch(25920).__Gen_Wrap_3549();
        }
 return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { 
 if (IFix.WrappersManagerImpl.IsPatched(25921)) {
    return IFix.WrappersManagerImpl.GetPatch(25921).__Gen_Wrap_1736();
}
// Index 15 selects this type among the messages declared in C2MGuildRequestReflection's file
// descriptor and must track that declaration order.
return global::Game.Protobuf.Types.C2MGuildRequestReflection.Descriptor.MessageTypes[15]; 
 }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { 
 if (IFix.WrappersManagerImpl.IsPatched(25922)) {
    return IFix.WrappersManagerImpl.GetPatch(25922).__Gen_Wrap_1737(this);
}
return Descriptor; 
}
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public M2CGuildMarkerSet() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public M2CGuildMarkerSet(M2CGuildMarkerSet other) : this() {
      description_ = other.description_;
      type_ = other.type_;
      // description_ can be shared because strings are immutable; unknown fields are duplicated
      // with UnknownFieldSet.Clone so the copy holds its own set.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    M2CGuildMarkerSet pb::IDeepCloneable<M2CGuildMarkerSet>.Clone() {
 if (IFix.WrappersManagerImpl.IsPatched(25923)) {
    return IFix.WrappersManagerImpl.GetPatch(25923).__Gen_Wrap_3550(this);
}
return new M2CGuildMarkerSet(this); 
}

    /// <summary>Field number for the "description" field.</summary>
    public const int DescriptionFieldNumber = 1;
    /// <summary>
    /// Initialized to "" and guarded against null by the setter, so Length can be read without a
    /// null check.
    /// </summary>
    private string description_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string Description {
      get { 
 if (IFix.WrappersManagerImpl.IsPatched(25924)) {
    return IFix.WrappersManagerImpl.GetPatch(25924).__Gen_Wrap_0(this);
}
return description_; 
}
      set {
        if (IFix.WrappersManagerImpl.IsPatched(25925)) {
    IFix.WrappersManagerImpl.GetPatch(25925).__Gen_Wrap_2(this, value);
    return;
}
// Passing null throws ArgumentNullException, so Description is never null for hashing or
// serialization.
description_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); 
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 2;
    /// <summary>
    /// A Type of 0 is the default and is treated as not set: it is skipped when writing and ignored
    /// by the message merge.
    /// </summary>
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Type {
      get { 
 if (IFix.WrappersManagerImpl.IsPatched(25926)) {
    return IFix.WrappersManagerImpl.GetPatch(25926).__Gen_Wrap_34(this);
}
return type_; 
}
      set {
        if (IFix.WrappersManagerImpl.IsPatched(25927)) {
    IFix.WrappersManagerImpl.GetPatch(25927).__Gen_Wrap_8(this, value);
    return;
}
type_ = value; 
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
 if (IFix.WrappersManagerImpl.IsPatched(25928)) {
    return IFix.WrappersManagerImpl.GetPatch(25928).__Gen_Wrap_20(this, other);
}
      // Any argument that is not this message type, including null, yields false; otherwise the
      // typed comparison decides.
      global::System.IEquatable<M2CGuildMarkerSet> equatable = other as global::System.IEquatable<M2CGuildMarkerSet>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
}

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<M2CGuildMarkerSet>.Equals(M2CGuildMarkerSet other) {
 if (IFix.WrappersManagerImpl.IsPatched(25929)) {
    return IFix.WrappersManagerImpl.GetPatch(25929).__Gen_Wrap_20(this, other);
}
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares Description by string value and Type numerically, then requires the unknown field
      // sets to be equal as well.
      if (Description != other.Description) return false;
      if (Type != other.Type) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
 if (IFix.WrappersManagerImpl.IsPatched(25930)) {
    return IFix.WrappersManagerImpl.GetPatch(25930).__Gen_Wrap_34(this);
}
      // Begins at 1 and XORs in only fields that differ from their defaults, so a default message
      // without unknown fields hashes to 1.
      int hash = 1;
      if (Description.Length != 0) hash ^= Description.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
 if (IFix.WrappersManagerImpl.IsPatched(25931)) {
    return IFix.WrappersManagerImpl.GetPatch(25931).__Gen_Wrap_0(this);
}
      // Formats the message as JSON text for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
 if (IFix.WrappersManagerImpl.IsPatched(25932)) {
    IFix.WrappersManagerImpl.GetPatch(25932).__Gen_Wrap_2(this, output);
    return;
}
      if (Description.Length != 0) {
        // Tag 10 is (1 << 3) | 2, field 1 length-delimited; tag 16 below is (2 << 3) | 0, field 2
        // varint.
        output.WriteRawTag(10);
        output.WriteString(Description);
      }
      if (Type != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Type);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
 if (IFix.WrappersManagerImpl.IsPatched(25933)) {
    return IFix.WrappersManagerImpl.GetPatch(25933).__Gen_Wrap_34(this);
}
      int size = 0;
      if (Description.Length != 0) {
        // Example: Description "hi" costs 1 tag byte + 1 length byte + 2 UTF-8 bytes = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
      }
      if (Type != 0) {
        // Example: Type 1 costs 1 + 1 = 2 bytes, 200 costs 1 + 2 = 3, and a negative Type costs 1
        // + 10 = 11 because int32 varints are sign-extended.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<M2CGuildMarkerSet>.MergeFrom(M2CGuildMarkerSet other) {
 if (IFix.WrappersManagerImpl.IsPatched(25934)) {
    IFix.WrappersManagerImpl.GetPatch(25934).__Gen_Wrap_2(this, other);
    return;
}
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // Empty or zero values in the source do not overwrite, so merging cannot clear a field;
      // unknown field sets from both messages are combined.
      if (other.Description.Length != 0) {
        Description = other.Description;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
 if (IFix.WrappersManagerImpl.IsPatched(25935)) {
    IFix.WrappersManagerImpl.GetPatch(25935).__Gen_Wrap_2(this, input);
    return;
}
      uint tag;
      // A 0 tag marks the end of input; if a field repeats, the later value replaces the earlier
      // one.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unlisted tags, including field 1 or 2 arriving with a different wire type, are
            // preserved here instead of being discarded.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            Description = input.ReadString();
            break;
          }
          case 16: {
            Type = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Give access to System.Object's reference equality, default hash and type-name string, which
    /// the overrides above replace.
    /// </summary>
    public bool BaseEquals(object obj) =>         base.Equals(obj);
    public int BaseGetHashCode() =>         base.GetHashCode();
    public string BaseToString() =>         base.ToString();
  }

}

#endregion Designer generated code
