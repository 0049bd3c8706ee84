/*
 * Holds a protobuf message with two fields, a 64-bit zone id and a 32-bit result code, and moves
 * it to and from the protobuf wire format. Reading goes through the static Parser, which builds an
 * empty instance and fills it through MergeFrom(CodedInputStream). Writing uses CalculateSize for
 * the length and WriteTo for the bytes, and both skip any field left at zero. Every member first
 * asks IFix.WrappersManagerImpl whether its numeric id is patched; if it is, the member returns
 * whatever the registered wrapper produces instead of running the body below. Descriptor lookups
 * go through BZ2CZoneAddArmyReflection, whose MessageTypes[0] entry describes this type.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>
  /// 加兵返回
  /// </summary>
  public sealed class BZ2CZoneAddArmy : pb::IMessage<BZ2CZoneAddArmy>
  {
    /// <summary>
    /// Keeps wire fields whose tags this type does not know, so they survive a parse and a rewrite.
    /// It stays null until such a field is read or merged in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<BZ2CZoneAddArmy> Parser { get { if ((IFix.WrappersManagerImpl.IsPatched(25124))) { return IFix.WrappersManagerImpl.GetPatch(25124).__Gen_Wrap_3440(); } else { return _parser; } } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor { get { if ((IFix.WrappersManagerImpl.IsPatched(25125))) { return IFix.WrappersManagerImpl.GetPatch(25125).__Gen_Wrap_1736(); } else { return global::Game.Protobuf.Types.BZ2CZoneAddArmyReflection.Descriptor.MessageTypes[0]; } } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { if ((IFix.WrappersManagerImpl.IsPatched(25126))) { return IFix.WrappersManagerImpl.GetPatch(25126).__Gen_Wrap_1737(this); } else { return Descriptor; } } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public BZ2CZoneAddArmy() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public BZ2CZoneAddArmy(BZ2CZoneAddArmy other) : this() {
      zoneId_ = other.zoneId_;
      result_ = other.result_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    BZ2CZoneAddArmy pb::IDeepCloneable<BZ2CZoneAddArmy>.Clone() {
      if ((IFix.WrappersManagerImpl.IsPatched(25127))) { return IFix.WrappersManagerImpl.GetPatch(25127).__Gen_Wrap_3441(this); } else {
        return new BZ2CZoneAddArmy(this);
      }
    }

    /// <summary>Field number for the "zoneId" field.</summary>
    public const int ZoneIdFieldNumber = 1;
    /// <summary>
    /// Backs wire field 1. Zero is the proto3 default and is never written to the wire.
    /// </summary>
    private ulong zoneId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong ZoneId {
      get { if ((IFix.WrappersManagerImpl.IsPatched(25128))) { return IFix.WrappersManagerImpl.GetPatch(25128).__Gen_Wrap_578(this); } else { return zoneId_; } }
      set { if ((IFix.WrappersManagerImpl.IsPatched(25129))) { IFix.WrappersManagerImpl.GetPatch(25129).__Gen_Wrap_345(this, value);} else {
        zoneId_ = value;
      }}
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 2;
    /// <summary>
    /// Backs wire field 2. As with zoneId_, a zero value is left off the wire, so a reader cannot
    /// tell an explicit 0 from an absent field.
    /// </summary>
    private uint result_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint Result {
      get { if ((IFix.WrappersManagerImpl.IsPatched(25130))) { return IFix.WrappersManagerImpl.GetPatch(25130).__Gen_Wrap_622(this); } else { return result_; } }
      set { if ((IFix.WrappersManagerImpl.IsPatched(25131))) { IFix.WrappersManagerImpl.GetPatch(25131).__Gen_Wrap_530(this, value);} else {
        result_ = value;
      }}
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      if ((IFix.WrappersManagerImpl.IsPatched(25132))) { return IFix.WrappersManagerImpl.GetPatch(25132).__Gen_Wrap_20(this, other); } else {
        // The as cast turns any object that is not this message type into null, and the typed
        // Equals below answers null with false.
        return ((global::System.IEquatable<BZ2CZoneAddArmy>) this).Equals(other as BZ2CZoneAddArmy);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<BZ2CZoneAddArmy>.Equals(BZ2CZoneAddArmy other) {
      if ((IFix.WrappersManagerImpl.IsPatched(25133))) { return IFix.WrappersManagerImpl.GetPatch(25133).__Gen_Wrap_20(this, other); } else {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Both scalars must match. After that, the unknown-field sets are compared with the static
        // object.Equals, so two null sets count as equal.
        if (ZoneId != other.ZoneId) return false;
        if (Result != other.Result) return false;
        return Equals(_unknownFields, other._unknownFields);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      if ((IFix.WrappersManagerImpl.IsPatched(25134))) { return IFix.WrappersManagerImpl.GetPatch(25134).__Gen_Wrap_34(this); } else {
        // Starts from 1 and XORs in only the non-zero fields, so a default instance hashes to 1.
        // For example, ZoneId 5 and Result 0 give 1 ^ 5 = 4.
        int hash = 1;
        if (ZoneId != 0UL) hash ^= ZoneId.GetHashCode();
        if (Result != 0) hash ^= Result.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      if ((IFix.WrappersManagerImpl.IsPatched(25135))) { return IFix.WrappersManagerImpl.GetPatch(25135).__Gen_Wrap_0(this); } else {
        // Renders the message as JSON-style text for logs and debugging.
        return pb::JsonFormatter.ToDiagnosticString(this);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if ((IFix.WrappersManagerImpl.IsPatched(25136))) { IFix.WrappersManagerImpl.GetPatch(25136).__Gen_Wrap_2(this, output);} else {
      // Tag 8 is field 1 with the varint wire type (1 << 3 | 0), and tag 16 is field 2 (2 << 3 |
      // 0). Unknown fields are appended after the known ones.
      if (ZoneId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(ZoneId);
      }
      if (Result != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Result);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if ((IFix.WrappersManagerImpl.IsPatched(25137))) { return IFix.WrappersManagerImpl.GetPatch(25137).__Gen_Wrap_34(this); } else {
        // Must agree byte for byte with WriteTo. Each present field costs one tag byte plus its
        // varint length. For example, ZoneId 300 needs 2 varint bytes, for a total of 3, and
        // Result 0 adds nothing.
        int size = 0;
        if (ZoneId != 0UL) {
          size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ZoneId);
        }
        if (Result != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Result);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<BZ2CZoneAddArmy>.MergeFrom(BZ2CZoneAddArmy other) {
      if ((IFix.WrappersManagerImpl.IsPatched(25138))) { IFix.WrappersManagerImpl.GetPatch(25138).__Gen_Wrap_2(this, other);} else {
      // A null source leaves this message unchanged. Only non-zero fields overwrite, so a merge
      // can never reset a field back to 0.
      if (other == null) {
        return;
      }
      if (other.ZoneId != 0UL) {
        ZoneId = other.ZoneId;
      }
      if (other.Result != 0) {
        Result = other.Result;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if ((IFix.WrappersManagerImpl.IsPatched(25139))) { IFix.WrappersManagerImpl.GetPatch(25139).__Gen_Wrap_2(this, input);} else {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A field that appears twice
      // keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 8 or 16 is stored whole in _unknownFields instead of being
            // dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            ZoneId = input.ReadUInt64();
            break;
          }
          case 16: {
            Result = input.ReadUInt32();
            break;
          }
        }
      }
      }
    }

    /// <summary>
    /// Created once for the type. Each parse calls the lambda for a fresh empty message and then
    /// merges the input into it.
    /// </summary>
    private static readonly pb::MessageParser<global::Game.Protobuf.Types.BZ2CZoneAddArmy> _parser = new pb::MessageParser<global::Game.Protobuf.Types.BZ2CZoneAddArmy>(() => new BZ2CZoneAddArmy());
    /// <summary>
    /// Calls object.Equals, which tests reference identity and bypasses the field-wise override
    /// above.
    /// </summary>
    public bool hoo(object P0) {
      return base.Equals(P0);
    }

    /// <summary>
    /// Returns object's identity-based hash rather than the field-based one.
    /// </summary>
    public int hop() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns object's ToString, which is the type's full name rather than the JSON text.
    /// </summary>
    public string hoq() {
      return base.ToString();
    }

  }

}

#endregion Designer generated code
