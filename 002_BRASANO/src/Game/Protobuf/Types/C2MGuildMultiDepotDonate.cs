/*
 * Defines a protobuf message with three scalar fields: ResourceType (uint, field 1, tag 8),
 * UseGold (bool, field 2, tag 16) and UseCount (int32, field 3, tag 24). Parser and
 * MergeFrom(CodedInputStream) fill the fields from bytes, and WriteTo writes them in field order.
 * CalculateSize must produce exactly the byte count that WriteTo writes. Any field holding 0 or
 * false is left off the wire and is ignored when merging another message in. Every member first
 * checks IFix.WrappersManagerImpl for a patch on its numbered slot and returns that patch's result
 * when one is present.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  public sealed class C2MGuildMultiDepotDonate : pb::IMessage<C2MGuildMultiDepotDonate>
    {
    /// <summary>
    /// The shared parser creates an empty message for each input before merging the bytes into it.
    /// </summary>
    private static readonly pb::MessageParser<C2MGuildMultiDepotDonate> _parser = new pb::MessageParser<C2MGuildMultiDepotDonate>(() => new C2MGuildMultiDepotDonate());
    /// <summary>
    /// Stores wire fields with tags other than 8, 16 and 24. It stays null until one is seen, so
    /// every use checks for null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C2MGuildMultiDepotDonate> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(26184)) { return IFix.WrappersManagerImpl.GetPatch(26184).__Gen_Wrap_3585(); }return _parser; } }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor { get { if (IFix.WrappersManagerImpl.IsPatched(26185)) { return IFix.WrappersManagerImpl.GetPatch(26185).__Gen_Wrap_1736(); }return global::Game.Protobuf.Types.C2MGuildRequestReflection.Descriptor.MessageTypes[32]; }}

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { if (IFix.WrappersManagerImpl.IsPatched(26186)) { return IFix.WrappersManagerImpl.GetPatch(26186).__Gen_Wrap_1737(this); }return Descriptor; } }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2MGuildMultiDepotDonate() {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2MGuildMultiDepotDonate(C2MGuildMultiDepotDonate other) : this() {
      // All three scalars are copied by value. The unknown fields go through
      // UnknownFieldSet.Clone.
      resourceType_ = other.resourceType_;
      useGold_ = other.useGold_;
      useCount_ = other.useCount_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    C2MGuildMultiDepotDonate pb::IDeepCloneable<C2MGuildMultiDepotDonate>.Clone() { if (IFix.WrappersManagerImpl.IsPatched(26187)) { return IFix.WrappersManagerImpl.GetPatch(26187).__Gen_Wrap_3586(this); }return new C2MGuildMultiDepotDonate(this); }

    /// <summary>Field number for the "ResourceType" field.</summary>
    public const int ResourceTypeFieldNumber = 1;
    /// <summary>
    /// Any uint is allowed, and 0 means absent on the wire.
    /// </summary>
    private uint resourceType_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ResourceType {
      get { if (IFix.WrappersManagerImpl.IsPatched(26188)) { return IFix.WrappersManagerImpl.GetPatch(26188).__Gen_Wrap_622(this); }return resourceType_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(26189)) {
          IFix.WrappersManagerImpl.GetPatch(26189).__Gen_Wrap_530(this, value);
        } else {
        resourceType_ = value;
        }
      }
    }

    /// <summary>Field number for the "UseGold" field.</summary>
    public const int UseGoldFieldNumber = 2;
    /// <summary>
    /// false is the default. Only true is ever serialised or merged.
    /// </summary>
    private bool useGold_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool UseGold {
      get { if (IFix.WrappersManagerImpl.IsPatched(26190)) { return IFix.WrappersManagerImpl.GetPatch(26190).__Gen_Wrap_12(this); }return useGold_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(26191)) {
          IFix.WrappersManagerImpl.GetPatch(26191).__Gen_Wrap_32(this, value);
        } else {
        useGold_ = value;
        }
      }
    }

    /// <summary>Field number for the "UseCount" field.</summary>
    public const int UseCountFieldNumber = 3;
    /// <summary>
    /// A signed int32. A negative value is legal but costs ten varint bytes on the wire, because
    /// int32 is sign-extended to 64 bits before encoding.
    /// </summary>
    private int useCount_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UseCount {
      get { if (IFix.WrappersManagerImpl.IsPatched(26192)) { return IFix.WrappersManagerImpl.GetPatch(26192).__Gen_Wrap_34(this); }return useCount_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(26193)) {
          IFix.WrappersManagerImpl.GetPatch(26193).__Gen_Wrap_8(this, value);
        } else {
        useCount_ = value;
        }
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(26194)) { return IFix.WrappersManagerImpl.GetPatch(26194).__Gen_Wrap_20(this, other); }
      // Null or unrelated objects give false. Otherwise the typed Equals compares the two
      // messages.
      var equatable = other as global::System.IEquatable<C2MGuildMultiDepotDonate>;
      return equatable != null && equatable.Equals(this);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool global::System.IEquatable<C2MGuildMultiDepotDonate>.Equals(C2MGuildMultiDepotDonate other) { if (IFix.WrappersManagerImpl.IsPatched(26195)) { return IFix.WrappersManagerImpl.GetPatch(26195).__Gen_Wrap_20(this, other); }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The fields are compared in field order, and the first one that differs returns false. The
      // unknown-field sets must then also be equal, and two null sets count as equal.
      if (ResourceType != other.ResourceType) return false;
      if (UseGold != other.UseGold) return false;
      if (UseCount != other.UseCount) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(26196)) { return IFix.WrappersManagerImpl.GetPatch(26196).__Gen_Wrap_34(this); }
      // Starts at 1 and XORs in each non-default field. This keeps the hash consistent with
      // Equals, since equal messages share all the fields mixed in.
      int hash = 1;
      if (ResourceType != 0) hash ^= ResourceType.GetHashCode();
      if (UseGold != false) hash ^= UseGold.GetHashCode();
      if (UseCount != 0) hash ^= UseCount.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(26197)) { return IFix.WrappersManagerImpl.GetPatch(26197).__Gen_Wrap_0(this); }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (IFix.WrappersManagerImpl.IsPatched(26198)) { IFix.WrappersManagerImpl.GetPatch(26198).__Gen_Wrap_2(this, output); return; }
      if (ResourceType != 0) {
        // Each tag is the field number times 8 with wire type 0: 1×8 = 8, 2×8 = 16, 3×8 = 24. The
        // fields are written in that order.
        output.WriteRawTag(8);
        output.WriteUInt32(ResourceType);
      }
      if (UseGold != false) {
        output.WriteRawTag(16);
        output.WriteBool(UseGold);
      }
      if (UseCount != 0) {
        output.WriteRawTag(24);
        // WriteInt32 sign-extends negative values, so a UseCount of -1 becomes a ten-byte varint.
        output.WriteInt32(UseCount);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(26199)) { return IFix.WrappersManagerImpl.GetPatch(26199).__Gen_Wrap_34(this); }
      int size = 0;
      if (ResourceType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ResourceType);
      }
      if (UseGold != false) {
        // A bool field always costs one tag byte plus one value byte.
        size += 1 + 1;
      }
      if (UseCount != 0) {
        // For a message with ResourceType 2, UseGold true and UseCount 10, the sizes add up to 2 +
        // 2 + 2 = 6 bytes. A UseCount of -1 alone would cost 1 + 10 = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UseCount);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<C2MGuildMultiDepotDonate>.MergeFrom(C2MGuildMultiDepotDonate other) { if (IFix.WrappersManagerImpl.IsPatched(26200)) { IFix.WrappersManagerImpl.GetPatch(26200).__Gen_Wrap_2(this, other); return; }
      // A null source is ignored. Because only non-default source values are copied, a merge can
      // never reset a field here to 0 or false.
      if (other == null) {
        return;
      }
      if (other.ResourceType != 0) {
        ResourceType = other.ResourceType;
      }
      if (other.UseGold != false) {
        UseGold = other.UseGold;
      }
      if (other.UseCount != 0) {
        UseCount = other.UseCount;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(26201)) { IFix.WrappersManagerImpl.GetPatch(26201).__Gen_Wrap_2(this, input); return; }
      uint tag;
      // ReadTag returns 0 when the input is used up, which ends the loop. A field that appears
      // more than once keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed below is stored in _unknownFields, including a known field number
            // sent with a different wire type, so WriteTo can send it back out.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            ResourceType = input.ReadUInt32();
            break;
          }
          case 16: {
            // ReadBool treats any non-zero varint as true.
            UseGold = input.ReadBool();
            break;
          }
          case 24: {
            UseCount = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// ibm, ibn and ibo return object's reference-based Equals, GetHashCode and ToString, bypassing
    /// the field-based overrides above.
    /// </summary>
    public bool ibm(object P0) {
      return base.Equals(P0);
    }

    public int ibn() {
      return base.GetHashCode();
    }

    public string ibo() {
      return base.ToString();
    }
  }
}

#endregion Designer generated code
