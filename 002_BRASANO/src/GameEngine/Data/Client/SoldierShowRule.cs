/*
 * Defines a protobuf message holding five int fields, Id, TroopsMin, TroopsMax, SoldierShow and
 * BoatShow, plus a static holder that builds the file descriptor on first use. WriteTo,
 * CalculateSize, MergeFrom, Clone and the typed Equals are explicit interface implementations, so
 * callers reach them only through pb::IMessage, pb::IDeepCloneable or IEquatable references.
 * Serialization and sizing walk the fields in the same order, and both omit zeros, so they must
 * stay in step. Every member first checks IFix.WrappersManagerImpl for its id and, if patched,
 * delegates to the wrapper and skips its own body.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {
  /// <summary>Holder for reflection information generated from SoldierShowRule.proto</summary>
  public static class SoldierShowRuleReflection {
    #region Descriptor
    /// <summary>File descriptor for SoldierShowRule.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // When id 13869 is patched, the wrapper's result replaces the static field, and the static
      // field is not consulted.
      get { if (IFix.WrappersManagerImpl.IsPatched(13869)) { return IFix.WrappersManagerImpl.GetPatch(13869).__Gen_Wrap_1734(); }
      return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The static constructor runs once per application domain, before Descriptor is first read.
    /// The names array maps the message's five fields, in order, to the properties on
    /// SoldierShowRule.
    /// </summary>
    static SoldierShowRuleReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVTb2xkaWVyU2hvd1J1bGUucHJvdG8ibgoPU29sZGllclNob3dSdWxlEgoK",
            "AmlkGAEgASgFEhIKCnRyb29wc19taW4YAiABKAUSEgoKdHJvb3BzX21heBgD",
            "IAEoBRIUCgxzb2xkaWVyX3Nob3cYBCABKAUSEQoJYm9hdF9zaG93GAUgASgF",
            "QhmqAhZHYW1lRW5naW5lLkRhdGEuQ2xpZW50YgZwcm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.SoldierShowRule), global::GameEngine.Data.Client.SoldierShowRule.Parser, new[]{ "Id", "TroopsMin", "TroopsMax", "SoldierShow", "BoatShow" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  ///士兵显示规则文件
  /// </summary>
  public sealed class SoldierShowRule : pb::IMessage<SoldierShowRule> {
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// The parser's factory returns a new empty instance each time, and parsing then fills it through
  /// the explicit MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<SoldierShowRule> _parser = new pb::MessageParser<SoldierShowRule>(() => new SoldierShowRule());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SoldierShowRule> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(13870)) { return IFix.WrappersManagerImpl.GetPatch(13870).__Gen_Wrap_2308(); }
    return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(13871)) { return IFix.WrappersManagerImpl.GetPatch(13871).__Gen_Wrap_1736(); }
      // MessageTypes[0] is valid because this file registers exactly one message.
      return global::GameEngine.Data.Client.SoldierShowRuleReflection.Descriptor.MessageTypes[0]; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(13872)) { return IFix.WrappersManagerImpl.GetPatch(13872).__Gen_Wrap_1737(this); }
      return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SoldierShowRule() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SoldierShowRule(SoldierShowRule other) : this() {
      // Copies all five ints by value, then clones the unknown field set so that edits to the copy
      // leave the source unchanged.
      id_ = other.id_;
      troopsMin_ = other.troopsMin_;
      troopsMax_ = other.troopsMax_;
      soldierShow_ = other.soldierShow_;
      boatShow_ = other.boatShow_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Because Clone is explicit, a call needs a pb::IDeepCloneable&lt;SoldierShowRule&gt;
    /// reference. Otherwise the copy constructor can be called directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    SoldierShowRule pb::IDeepCloneable<SoldierShowRule>.Clone() { if (IFix.WrappersManagerImpl.IsPatched(13873)) { return IFix.WrappersManagerImpl.GetPatch(13873).__Gen_Wrap_2309(this); }
    return new SoldierShowRule(this); }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { if (IFix.WrappersManagerImpl.IsPatched(13874)) { return IFix.WrappersManagerImpl.GetPatch(13874).__Gen_Wrap_34(this); }
      return id_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13875)) { IFix.WrappersManagerImpl.GetPatch(13875).__Gen_Wrap_8(this, value); return;
      }
      id_ = value; }
    }

    /// <summary>Field number for the "troops_min" field.</summary>
    public const int TroopsMinFieldNumber = 2;
    /// <summary>
    /// The setters store any int without checks, so nothing here keeps TroopsMin at or below
    /// TroopsMax, and negative values are accepted.
    /// </summary>
    private int troopsMin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TroopsMin {
      get { if (IFix.WrappersManagerImpl.IsPatched(13876)) { return IFix.WrappersManagerImpl.GetPatch(13876).__Gen_Wrap_34(this); }
      return troopsMin_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13877)) { IFix.WrappersManagerImpl.GetPatch(13877).__Gen_Wrap_8(this, value); return;
      }
      troopsMin_ = value; }
    }

    /// <summary>Field number for the "troops_max" field.</summary>
    public const int TroopsMaxFieldNumber = 3;
    private int troopsMax_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TroopsMax {
      get { if (IFix.WrappersManagerImpl.IsPatched(13878)) { return IFix.WrappersManagerImpl.GetPatch(13878).__Gen_Wrap_34(this); }
      return troopsMax_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13879)) { IFix.WrappersManagerImpl.GetPatch(13879).__Gen_Wrap_8(this, value); return;
      }
      troopsMax_ = value; }
    }

    /// <summary>Field number for the "soldier_show" field.</summary>
    public const int SoldierShowFieldNumber = 4;
    private int soldierShow_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SoldierShow {
      get { if (IFix.WrappersManagerImpl.IsPatched(13880)) { return IFix.WrappersManagerImpl.GetPatch(13880).__Gen_Wrap_34(this); }
      return soldierShow_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13881)) { IFix.WrappersManagerImpl.GetPatch(13881).__Gen_Wrap_8(this, value); return;
      }
      soldierShow_ = value; }
    }

    /// <summary>Field number for the "boat_show" field.</summary>
    public const int BoatShowFieldNumber = 5;
    private int boatShow_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BoatShow {
      get { if (IFix.WrappersManagerImpl.IsPatched(13882)) { return IFix.WrappersManagerImpl.GetPatch(13882).__Gen_Wrap_34(this); }
      return boatShow_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13883)) { IFix.WrappersManagerImpl.GetPatch(13883).__Gen_Wrap_8(this, value); return;
      }
      boatShow_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(13884)) { return IFix.WrappersManagerImpl.GetPatch(13884).__Gen_Wrap_20(this, other); }
    // The object overload casts to IEquatable so that it reaches the explicit typed Equals. A
    // non-SoldierShowRule argument becomes null there and yields false.
    return ((global::System.IEquatable<SoldierShowRule>)this).Equals(other as SoldierShowRule); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool global::System.IEquatable<SoldierShowRule>.Equals(SoldierShowRule other) { if (IFix.WrappersManagerImpl.IsPatched(13885)) { return IFix.WrappersManagerImpl.GetPatch(13885).__Gen_Wrap_20(this, other); }
    if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared one after another, returning false at the first difference. If all
      // five match, the result rests on the unknown fields alone.
      if (Id != other.Id) return false;
      if (TroopsMin != other.TroopsMin) return false;
      if (TroopsMax != other.TroopsMax) return false;
      if (SoldierShow != other.SoldierShow) return false;
      if (BoatShow != other.BoatShow) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(13886)) { return IFix.WrappersManagerImpl.GetPatch(13886).__Gen_Wrap_34(this); }
    // The hash starts at 1 and XORs in each non-zero field. For example, Id 5 with all other
    // fields 0 gives 1 ^ 5 = 4, and an all-zero message hashes to 1.
    int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (TroopsMin != 0) hash ^= TroopsMin.GetHashCode();
      if (TroopsMax != 0) hash ^= TroopsMax.GetHashCode();
      if (SoldierShow != 0) hash ^= SoldierShow.GetHashCode();
      if (BoatShow != 0) hash ^= BoatShow.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(13887)) { return IFix.WrappersManagerImpl.GetPatch(13887).__Gen_Wrap_0(this); }
    return pb::JsonFormatter.ToDiagnosticString(this); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
    if (IFix.WrappersManagerImpl.IsPatched(13888)) { IFix.WrappersManagerImpl.GetPatch(13888).__Gen_Wrap_2(this, output); return;
    }
    // The tags are field number shifted left by three, with varint wire type 0: 8, 16, 24, 32 and
    // 40 for fields 1 to 5. A field holding 0 is not written.
    if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (TroopsMin != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TroopsMin);
      }
      if (TroopsMax != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(TroopsMax);
      }
      if (SoldierShow != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(SoldierShow);
      }
      if (BoatShow != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(BoatShow);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(13889)) { return IFix.WrappersManagerImpl.GetPatch(13889).__Gen_Wrap_34(this); }
    int size = 0;
      // Each non-zero field adds one tag byte plus its varint length. For example, TroopsMax 200
      // adds 1 + 2 = 3 bytes, while any negative value adds 1 + 10 = 11.
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (TroopsMin != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TroopsMin);
      }
      if (TroopsMax != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TroopsMax);
      }
      if (SoldierShow != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SoldierShow);
      }
      if (BoatShow != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BoatShow);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merging is explicit on IMessage&lt;SoldierShowRule&gt;, and a null source leaves this
    /// instance unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<SoldierShowRule>.MergeFrom(SoldierShowRule other) { if (IFix.WrappersManagerImpl.IsPatched(13890)) { IFix.WrappersManagerImpl.GetPatch(13890).__Gen_Wrap_2(this, other); return;
    }
    if (other == null) {
        return;
      }
      // Only non-zero source values are copied, so a field already set here can never be cleared
      // back to 0 by merging.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.TroopsMin != 0) {
        TroopsMin = other.TroopsMin;
      }
      if (other.TroopsMax != 0) {
        TroopsMax = other.TroopsMax;
      }
      if (other.SoldierShow != 0) {
        SoldierShow = other.SoldierShow;
      }
      if (other.BoatShow != 0) {
        BoatShow = other.BoatShow;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(13891)) { IFix.WrappersManagerImpl.GetPatch(13891).__Gen_Wrap_2(this, input); return; }
    uint tag;
      // The loop stops when ReadTag returns 0 at the end of input. A repeated tag overwrites the
      // earlier value, so the last one wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are kept in _unknownFields, and WriteTo emits them again after the
            // known fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Each case tag matches the tag WriteTo emits for the same property, so a value written
          // and then read lands back in the same field.
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            TroopsMin = input.ReadInt32();
            break;
          }
          case 24: {
            TroopsMax = input.ReadInt32();
            break;
          }
          case 32: {
            SoldierShow = input.ReadInt32();
            break;
          }
          case 40: {
            BoatShow = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
