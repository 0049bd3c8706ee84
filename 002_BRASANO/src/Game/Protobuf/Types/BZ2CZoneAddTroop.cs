/*
 * Defines a message with the same shape as the army message, a 64-bit zone id and a 32-bit result,
 * together with its own reflection holder that builds the file descriptor. The holder's static
 * constructor decodes an embedded serialized descriptor and registers this message type with its
 * parser and property names. The message's Descriptor property then reads entry 0 of that file.
 * Parsing, sizing and writing run through Parser, MergeFrom, CalculateSize and WriteTo, and each
 * leaves zero fields off the wire. Every member routes to an IFix wrapper when its id is reported
 * as patched.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>Holder for reflection information of the BZ2CZoneAddTroop message</summary>
  public static class BZ2CZoneAddTroopReflection {
    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      // Unpatched, this returns the descriptor that the static constructor built once.
      get { if ((IFix.WrappersManagerImpl.IsPatched(25140))) { return IFix.WrappersManagerImpl.GetPatch(25140).__Gen_Wrap_1734(); } else { return descriptor; } }
    }
    /// <summary>
    /// Assigned only in the static constructor, which runs before the class is first used.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static BZ2CZoneAddTroopReflection() {
      // The Base64 text is a serialized file descriptor. Convert.FromBase64String throws a
      // FormatException if the text is altered into invalid Base64.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZCWjJDWm9uZUFkZFRyb29wLnByb3RvIjIKEEJaMkNab25lQWRkVHJvb3AS",
            "DgoGem9uZUlkGAEgASgEEg4KBnJlc3VsdBgCIAEoDUIWqgITR2FtZS5Qcm90",
            "b2J1Zi5UeXBlc2IGcHJvdG8z"));
      // Passes an empty dependency array because this file references no other descriptors. It
      // maps message 0 to the CLR type, its Parser, and the property names ZoneId and Result,
      // listed in field-number order. Reading Parser here touches the message class's static
      // _parser, so that class's static fields are initialized first.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.BZ2CZoneAddTroop), global::Game.Protobuf.Types.BZ2CZoneAddTroop.Parser, new[]{ "ZoneId", "Result" }, null, null, null, null)
          }));
    }
    #endregion

  }

  #region Messages

  /// <summary>
  /// 加兵返回
  /// </summary>
  public sealed class BZ2CZoneAddTroop : pb::IMessage<BZ2CZoneAddTroop>
  {
    /// <summary>
    /// Holds tags this type does not understand, so re-serializing keeps them.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<BZ2CZoneAddTroop> Parser { get { if ((IFix.WrappersManagerImpl.IsPatched(25141))) { return IFix.WrappersManagerImpl.GetPatch(25141).__Gen_Wrap_3442(); } else { return _parser; } } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor { get { if ((IFix.WrappersManagerImpl.IsPatched(25142))) { return IFix.WrappersManagerImpl.GetPatch(25142).__Gen_Wrap_1736(); } else { return global::Game.Protobuf.Types.BZ2CZoneAddTroopReflection.Descriptor.MessageTypes[0]; } } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { if ((IFix.WrappersManagerImpl.IsPatched(25143))) { return IFix.WrappersManagerImpl.GetPatch(25143).__Gen_Wrap_1737(this); } else { return Descriptor; } } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public BZ2CZoneAddTroop() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public BZ2CZoneAddTroop(BZ2CZoneAddTroop other) : this() {
      zoneId_ = other.zoneId_;
      result_ = other.result_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    BZ2CZoneAddTroop pb::IDeepCloneable<BZ2CZoneAddTroop>.Clone() {
      // A clone reachable only through the interface. Unpatched, it just calls the copy
      // constructor.
      if ((IFix.WrappersManagerImpl.IsPatched(25144))) { return IFix.WrappersManagerImpl.GetPatch(25144).__Gen_Wrap_3443(this); } else {
        return new BZ2CZoneAddTroop(this);
      }
    }

    /// <summary>Field number for the "zoneId" field.</summary>
    public const int ZoneIdFieldNumber = 1;
    /// <summary>
    /// Wire field 1, a varint-encoded ulong, omitted when 0.
    /// </summary>
    private ulong zoneId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong ZoneId {
      get { if ((IFix.WrappersManagerImpl.IsPatched(25145))) { return IFix.WrappersManagerImpl.GetPatch(25145).__Gen_Wrap_578(this); } else { return zoneId_; } }
      set { if ((IFix.WrappersManagerImpl.IsPatched(25146))) { IFix.WrappersManagerImpl.GetPatch(25146).__Gen_Wrap_345(this, value);} else {
        zoneId_ = value;
      }}
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 2;
    /// <summary>
    /// Wire field 2, a varint-encoded uint, omitted when 0, so a 0 cannot be told apart from an
    /// unset field.
    /// </summary>
    private uint result_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint Result {
      get { if ((IFix.WrappersManagerImpl.IsPatched(25147))) { return IFix.WrappersManagerImpl.GetPatch(25147).__Gen_Wrap_622(this); } else { return result_; } }
      set { if ((IFix.WrappersManagerImpl.IsPatched(25148))) { IFix.WrappersManagerImpl.GetPatch(25148).__Gen_Wrap_530(this, value);} else {
        result_ = value;
      }}
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      if ((IFix.WrappersManagerImpl.IsPatched(25149))) { return IFix.WrappersManagerImpl.GetPatch(25149).__Gen_Wrap_20(this, other); } else {
        // Objects of any other type become null through as and compare unequal.
        return ((global::System.IEquatable<BZ2CZoneAddTroop>) this).Equals(other as BZ2CZoneAddTroop);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<BZ2CZoneAddTroop>.Equals(BZ2CZoneAddTroop other) {
      if ((IFix.WrappersManagerImpl.IsPatched(25150))) { return IFix.WrappersManagerImpl.GetPatch(25150).__Gen_Wrap_20(this, other); } else {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Returns false on the first differing scalar. If both scalars match, equality falls to
        // the unknown-field sets, where null against null counts as equal.
        if (ZoneId != other.ZoneId) return false;
        if (Result != other.Result) return false;
        return Equals(_unknownFields, other._unknownFields);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      if ((IFix.WrappersManagerImpl.IsPatched(25151))) { return IFix.WrappersManagerImpl.GetPatch(25151).__Gen_Wrap_34(this); } else {
        // Seed 1, then XOR in the hash of each non-zero field. For example, ZoneId 2 and Result 3
        // give 1 ^ 2 ^ 3 = 0.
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
      if ((IFix.WrappersManagerImpl.IsPatched(25152))) { return IFix.WrappersManagerImpl.GetPatch(25152).__Gen_Wrap_0(this); } else {
        // Produces a diagnostic JSON rendering through the protobuf JSON formatter.
        return pb::JsonFormatter.ToDiagnosticString(this);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if ((IFix.WrappersManagerImpl.IsPatched(25153))) { IFix.WrappersManagerImpl.GetPatch(25153).__Gen_Wrap_2(this, output);} else {
      // Fields go out in number order, each as a tag byte followed by a varint. Byte 8 precedes
      // ZoneId and byte 16 precedes Result. For example, ZoneId 1 and Result 0 write the two bytes
      // 08 01.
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
      if ((IFix.WrappersManagerImpl.IsPatched(25154))) { return IFix.WrappersManagerImpl.GetPatch(25154).__Gen_Wrap_34(this); } else {
        // Field numbers below 16 need only one tag byte, which explains the fixed 1 added to each
        // payload size.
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
    void pb::IMessage<BZ2CZoneAddTroop>.MergeFrom(BZ2CZoneAddTroop other) {
      if ((IFix.WrappersManagerImpl.IsPatched(25155))) { IFix.WrappersManagerImpl.GetPatch(25155).__Gen_Wrap_2(this, other);} else {
      // A null source is ignored, zeros in the source never overwrite, and the unknown-field sets
      // are combined.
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
      if ((IFix.WrappersManagerImpl.IsPatched(25156))) { IFix.WrappersManagerImpl.GetPatch(25156).__Gen_Wrap_2(this, input);} else {
      uint tag;
      // Reads until ReadTag reports 0 at the end of the stream. A repeated tag overwrites the
      // earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are kept in _unknownFields so they round-trip.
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
    /// The single parser instance for the type, which backs the Parser property. Its factory
    /// supplies empty messages to fill.
    /// </summary>
    private static readonly pb::MessageParser<global::Game.Protobuf.Types.BZ2CZoneAddTroop> _parser = new pb::MessageParser<global::Game.Protobuf.Types.BZ2CZoneAddTroop>(() => new BZ2CZoneAddTroop());
    /// <summary>
    /// Delegates to object.Equals, so it tests identity rather than field values.
    /// </summary>
    public bool hot(object P0) {
      return base.Equals(P0);
    }

    /// <summary>
    /// Returns object's identity hash, which ignores the field contents.
    /// </summary>
    public int hou() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns object.ToString, which is the type name rather than a dump of the fields.
    /// </summary>
    public string hov() {
      return base.ToString();
    }

  }

  #endregion Messages

}

#endregion Designer generated code
