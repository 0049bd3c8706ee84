/*
 * Defines a message with a string Description (field 1) and two int32 values, FromType (field 2)
 * and ToType (field 3), with copying, equality, hashing, sizing, serialization and parsing. Every
 * member first calls IFix.WrappersManagerImpl.IsPatched with its own numeric id. When that returns
 * true, the member returns whatever the wrapper from GetPatch produces instead of running the body
 * below. Fields still at "" or 0 are never written, so CalculateSize and WriteTo must test the
 * same conditions for the counted bytes to match the written ones. Input fields that are not
 * recognized are kept in _unknownFields and written back after the known fields.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using System;
using System.Diagnostics;
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code
namespace Game.Protobuf.Types {
  public sealed class C2MGuildMarkerEdit : pb::IMessage<C2MGuildMarkerEdit>
      , pb::IMessage
  {
    /// <summary>
    /// Shared parser whose factory creates an empty instance, which parsing then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<C2MGuildMarkerEdit> _parser = new pb::MessageParser<C2MGuildMarkerEdit>(() => new C2MGuildMarkerEdit());
    /// <summary>
    /// Stays null until an unrecognized tag is read or merged in; hashing, writing and sizing skip
    /// it while it is null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<C2MGuildMarkerEdit> Parser { get { 
        if (IFix.WrappersManagerImpl.IsPatched(25936)) {
            return IFix.WrappersManagerImpl.GetPatch(25936).__Gen_Wrap_3551();
        }
 return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { 
 if (IFix.WrappersManagerImpl.IsPatched(25937)) {
    return IFix.WrappersManagerImpl.GetPatch(25937).__Gen_Wrap_1736();
}
// Index 16 is this message's position among the types declared in the descriptor held by
// C2MGuildRequestReflection, so it must follow that declaration order or reflection will describe
// a different message.
return global::Game.Protobuf.Types.C2MGuildRequestReflection.Descriptor.MessageTypes[16]; 
 }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { 
 if (IFix.WrappersManagerImpl.IsPatched(25938)) {
    return IFix.WrappersManagerImpl.GetPatch(25938).__Gen_Wrap_1737(this);
}
return Descriptor; 
}
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2MGuildMarkerEdit() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2MGuildMarkerEdit(C2MGuildMarkerEdit other) : this() {
      description_ = other.description_;
      fromType_ = other.fromType_;
      toType_ = other.toType_;
      // Strings are immutable, so sharing description_ is enough; the unknown field set goes
      // through UnknownFieldSet.Clone so the copy gets its own set.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    C2MGuildMarkerEdit pb::IDeepCloneable<C2MGuildMarkerEdit>.Clone() {
 if (IFix.WrappersManagerImpl.IsPatched(25939)) {
    return IFix.WrappersManagerImpl.GetPatch(25939).__Gen_Wrap_3552(this);
}
return new C2MGuildMarkerEdit(this); 
}

    /// <summary>Field number for the "description" field.</summary>
    public const int DescriptionFieldNumber = 1;
    /// <summary>
    /// Starts as "" rather than null, and the setter rejects null, so the Length checks below need
    /// no null guard.
    /// </summary>
    private string description_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string Description {
      get { 
 if (IFix.WrappersManagerImpl.IsPatched(25940)) {
    return IFix.WrappersManagerImpl.GetPatch(25940).__Gen_Wrap_0(this);
}
return description_; 
}
      set {
        if (IFix.WrappersManagerImpl.IsPatched(25941)) {
    IFix.WrappersManagerImpl.GetPatch(25941).__Gen_Wrap_2(this, value);
    return;
}
// CheckNotNull throws ArgumentNullException on null, which keeps the non-null rule that Equals,
// GetHashCode, WriteTo and CalculateSize depend on.
description_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); 
      }
    }

    /// <summary>Field number for the "from_type" field.</summary>
    public const int FromTypeFieldNumber = 2;
    /// <summary>
    /// Zero is the default and counts as absent: a zero value is neither written to the wire nor
    /// copied by the message merge.
    /// </summary>
    private int fromType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int FromType {
      get { 
 if (IFix.WrappersManagerImpl.IsPatched(25942)) {
    return IFix.WrappersManagerImpl.GetPatch(25942).__Gen_Wrap_34(this);
}
return fromType_; 
}
      set {
        if (IFix.WrappersManagerImpl.IsPatched(25943)) {
    IFix.WrappersManagerImpl.GetPatch(25943).__Gen_Wrap_8(this, value);
    return;
}
fromType_ = value; 
      }
    }

    /// <summary>Field number for the "to_type" field.</summary>
    public const int ToTypeFieldNumber = 3;
    private int toType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int ToType {
      get { 
 if (IFix.WrappersManagerImpl.IsPatched(25944)) {
    return IFix.WrappersManagerImpl.GetPatch(25944).__Gen_Wrap_34(this);
}
return toType_; 
}
      set {
        if (IFix.WrappersManagerImpl.IsPatched(25945)) {
    IFix.WrappersManagerImpl.GetPatch(25945).__Gen_Wrap_8(this, value);
    return;
}
toType_ = value; 
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
 if (IFix.WrappersManagerImpl.IsPatched(25946)) {
    return IFix.WrappersManagerImpl.GetPatch(25946).__Gen_Wrap_20(this, other);
}
      // Defers to the typed Equals of the other object; null or any object that is not this
      // message type gives false.
      global::System.IEquatable<C2MGuildMarkerEdit> equatable = other as global::System.IEquatable<C2MGuildMarkerEdit>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
}

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<C2MGuildMarkerEdit>.Equals(C2MGuildMarkerEdit other) {
 if (IFix.WrappersManagerImpl.IsPatched(25947)) {
    return IFix.WrappersManagerImpl.GetPatch(25947).__Gen_Wrap_20(this, other);
}
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared by value, so separate instances with the same text and numbers are
      // equal, provided their unknown fields also match.
      if (Description != other.Description) return false;
      if (FromType != other.FromType) return false;
      if (ToType != other.ToType) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
 if (IFix.WrappersManagerImpl.IsPatched(25948)) {
    return IFix.WrappersManagerImpl.GetPatch(25948).__Gen_Wrap_34(this);
}
      // Starts at 1 and XORs in only non-default fields, so a message with all defaults and no
      // unknown fields hashes to 1.
      int hash = 1;
      if (Description.Length != 0) hash ^= Description.GetHashCode();
      if (FromType != 0) hash ^= FromType.GetHashCode();
      if (ToType != 0) hash ^= ToType.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
 if (IFix.WrappersManagerImpl.IsPatched(25949)) {
    return IFix.WrappersManagerImpl.GetPatch(25949).__Gen_Wrap_0(this);
}
      // Renders the message as JSON text for diagnostics.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
 if (IFix.WrappersManagerImpl.IsPatched(25950)) {
    IFix.WrappersManagerImpl.GetPatch(25950).__Gen_Wrap_2(this, output);
    return;
}
      if (Description.Length != 0) {
        // A tag byte is (field number << 3) | wire type: 10 is field 1 length-delimited, 16 is
        // field 2 varint, 24 is field 3 varint. Each tag fits in one byte, which is why
        // CalculateSize adds 1 per field.
        output.WriteRawTag(10);
        output.WriteString(Description);
      }
      if (FromType != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(FromType);
      }
      if (ToType != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ToType);
      }
      if (_unknownFields != null) {
        // Unknown fields are appended after the known ones, so round-tripping a message keeps data
        // this type does not recognize.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
 if (IFix.WrappersManagerImpl.IsPatched(25951)) {
    return IFix.WrappersManagerImpl.GetPatch(25951).__Gen_Wrap_34(this);
}
      int size = 0;
      if (Description.Length != 0) {
        // Example: Description "abc" adds 1 tag byte + 1 length byte + 3 UTF-8 bytes = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
      }
      if (FromType != 0) {
        // Example: FromType 5 adds 1 + 1 = 2 bytes, 300 adds 1 + 2 = 3, and any negative value is
        // sign-extended to a 10-byte varint, adding 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FromType);
      }
      if (ToType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ToType);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<C2MGuildMarkerEdit>.MergeFrom(C2MGuildMarkerEdit other) {
 if (IFix.WrappersManagerImpl.IsPatched(25952)) {
    IFix.WrappersManagerImpl.GetPatch(25952).__Gen_Wrap_2(this, other);
    return;
}
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset a field back to "" or 0;
      // unknown fields from both sides are combined below.
      if (other.Description.Length != 0) {
        Description = other.Description;
      }
      if (other.FromType != 0) {
        FromType = other.FromType;
      }
      if (other.ToType != 0) {
        ToType = other.ToType;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
 if (IFix.WrappersManagerImpl.IsPatched(25953)) {
    IFix.WrappersManagerImpl.GetPatch(25953).__Gen_Wrap_2(this, input);
    return;
}
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; a field that appears twice
      // keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any other tag, including a known field number with an unexpected wire type, is kept
            // in _unknownFields rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            Description = input.ReadString();
            break;
          }
          case 16: {
            FromType = input.ReadInt32();
            break;
          }
          case 24: {
            ToType = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// These expose System.Object's reference equality, identity hash and type-name ToString, which
    /// the overrides above hide.
    /// </summary>
    public bool BaseEquals(object obj) =>         base.Equals(obj);
    public int BaseGetHashCode() =>         base.GetHashCode();
    public string BaseToString() =>         base.ToString();
  }

}

#endregion Designer generated code
