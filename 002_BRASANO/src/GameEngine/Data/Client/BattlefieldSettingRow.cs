/*
 * Holds one row of battlefield settings (an integer id, a scene string and four integer group
 * values) and moves it to and from the protobuf binary format. Reading goes through Parser or
 * MergeFrom(CodedInputStream), which dispatch on each tag. Writing goes through CalculateSize and
 * WriteTo, which must skip and encode exactly the same fields so that the computed size matches
 * the bytes written. Fields left at zero or empty are not written, hashed or merged. Any
 * unrecognised fields read from input are kept in _unknownFields and written back out.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

#region Messages
public sealed class BattlefieldSettingRow : pb::IMessage<BattlefieldSettingRow>, global::System.IEquatable<BattlefieldSettingRow>, pb::IDeepCloneable<BattlefieldSettingRow> {
  /// <summary>
  /// Stays null until the input carries a tag that the switch in MergeFrom does not handle. After
  /// that it is cloned, compared, hashed, sized and written along with the known fields, so such
  /// data survives a read-then-write round trip.
  /// </summary>
  pb::UnknownFieldSet _unknownFields;
  #region Fields
  /// <summary>Field number for the "id" field.</summary>
  public const int IdFieldNumber = 1;
  /// <summary>Field number for the "battlefield_scene" field.</summary>
  public const int BattlefieldSceneFieldNumber = 2;
  /// <summary>Field number for the "maincity_group" field.</summary>
  public const int MaincityGroupFieldNumber = 3;
  /// <summary>Field number for the "castle_group" field.</summary>
  public const int CastleGroupFieldNumber = 4;
  /// <summary>Field number for the "walledcity_group" field.</summary>
  public const int WalledcityGroupFieldNumber = 5;
  /// <summary>Field number for the "army_group" field.</summary>
  public const int ArmyGroupFieldNumber = 6;
  #endregion

  #region Properies

  /// <summary>
  /// Each parse starts from a fresh instance made by this factory and fills it through MergeFrom,
  /// so a parsed row begins with every field at zero or empty.
  /// </summary>
  private static readonly pb::MessageParser<BattlefieldSettingRow> _parser = new pb::MessageParser<BattlefieldSettingRow>(() => new BattlefieldSettingRow());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<BattlefieldSettingRow> Parser { get { return _parser; } }

  /// <summary>
  ///id
  /// </summary>
  private int id_;
  /// <summary>
  ///id
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }

  /// <summary>
  /// Starts as the empty string rather than null, so the Length checks in GetHashCode, WriteTo,
  /// CalculateSize and MergeFrom never meet null.
  /// </summary>
  private string battlefieldScene_ = "";
  /// <summary>
  ///战场场景预制体
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public string BattlefieldScene {
    get { return battlefieldScene_; }
    set {
      // ProtoPreconditions.CheckNotNull throws ArgumentNullException for null, which keeps the
      // non-null rule the other methods rely on. An empty string is accepted and counts as the
      // unset default.
      battlefieldScene_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>
  ///主城组
  /// </summary>
  private int maincityGroup_;
  /// <summary>
  ///主城组
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int MaincityGroup {
    get { return maincityGroup_; }
    set {
      maincityGroup_ = value;
    }
  }

  /// <summary>
  ///关隘组
  /// </summary>
  private int castleGroup_;
  /// <summary>
  ///关隘组
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int CastleGroup {
    get { return castleGroup_; }
    set {
      castleGroup_ = value;
    }
  }

  /// <summary>
  ///我方城池组
  /// </summary>
  private int walledcityGroup_;
  /// <summary>
  ///我方城池组
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int WalledcityGroup {
    get { return walledcityGroup_; }
    set {
      walledcityGroup_ = value;
    }
  }

  /// <summary>
  ///我方军队组
  /// </summary>
  private int armyGroup_;
  /// <summary>
  ///我方军队组
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int ArmyGroup {
    get { return armyGroup_; }
    set {
      armyGroup_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Takes the first message type from the file descriptor built in
    // BattlefieldSettingRowReflection. Reading it runs that class's static constructor if it has
    // not run yet.
    get { return global::GameEngine.Data.Client.BattlefieldSettingRowReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  #endregion
  
  #region Constructors
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public BattlefieldSettingRow() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public BattlefieldSettingRow(BattlefieldSettingRow other) : this() {
    // Strings are immutable, so sharing battlefieldScene_ with other is harmless. The unknown
    // fields are passed through UnknownFieldSet.Clone rather than assigned, so the copy holds its
    // own set.
    id_ = other.id_;
    battlefieldScene_ = other.battlefieldScene_;
    maincityGroup_ = other.maincityGroup_;
    castleGroup_ = other.castleGroup_;
    walledcityGroup_ = other.walledcityGroup_;
    armyGroup_ = other.armyGroup_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  BattlefieldSettingRow pb::IDeepCloneable<BattlefieldSettingRow>.Clone() {
    // Cloning goes through the copy constructor, so a new field has to be added there as well as
    // to the other methods.
    return new BattlefieldSettingRow(this);
  }
  #endregion
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) {
    // The as cast yields null for any other type, and the typed overload returns false for null.
    return Equals(other as BattlefieldSettingRow);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool Equals(BattlefieldSettingRow other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared in field-number order, with string equality for the scene. Rows that
    // differ only in their unknown fields are still unequal.
    if (Id != other.Id) return false;
    if (BattlefieldScene != other.BattlefieldScene) return false;
    if (MaincityGroup != other.MaincityGroup) return false;
    if (CastleGroup != other.CastleGroup) return false;
    if (WalledcityGroup != other.WalledcityGroup) return false;
    if (ArmyGroup != other.ArmyGroup) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each non-default field, so a row with every field at its
    // default hashes to 1. XOR cancels equal values: Id = 3 with MaincityGroup = 3 also gives 1 ^
    // 3 ^ 3 = 1, and Equals tells such rows apart.
    int hash = 1;
    if (Id != 0) hash ^= Id.GetHashCode();
    if (BattlefieldScene.Length != 0) hash ^= BattlefieldScene.GetHashCode();
    if (MaincityGroup != 0) hash ^= MaincityGroup.GetHashCode();
    if (CastleGroup != 0) hash ^= CastleGroup.GetHashCode();
    if (WalledcityGroup != 0) hash ^= WalledcityGroup.GetHashCode();
    if (ArmyGroup != 0) hash ^= ArmyGroup.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override string ToString() {
    // JsonFormatter.ToDiagnosticString renders the row as JSON text for logging and debugging.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
    // Each tag is the field number shifted left three bits, ORed with the wire type. Field 1 as a
    // varint gives 8, and field 2 as a length-delimited string gives 2 << 3 | 2 = 18. Fields 3 to
    // 6 give 24, 32, 40 and 48. Zero values are skipped because proto3 treats them as defaults.
    if (Id != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Id);
    }
    if (BattlefieldScene.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(BattlefieldScene);
    }
    if (MaincityGroup != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(MaincityGroup);
    }
    if (CastleGroup != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(CastleGroup);
    }
    if (WalledcityGroup != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(WalledcityGroup);
    }
    if (ArmyGroup != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(ArmyGroup);
    }
    // Unknown fields are written after all known ones, so their original position in the input is
    // not kept.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  int pb::IMessage.CalculateSize() {
    // Must mirror WriteTo field by field. Every tag fits in one byte because the field numbers
    // stay below 16, hence the 1 +. For example, Id = 300 adds 1 + 2 = 3 bytes, and Id = -1 adds 1
    // + 10 = 11 because a negative int32 is encoded as a ten-byte varint.
    int size = 0;
    if (Id != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
    }
    if (BattlefieldScene.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(BattlefieldScene);
    }
    if (MaincityGroup != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaincityGroup);
    }
    if (CastleGroup != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(CastleGroup);
    }
    if (WalledcityGroup != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(WalledcityGroup);
    }
    if (ArmyGroup != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ArmyGroup);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage<BattlefieldSettingRow>.MergeFrom(BattlefieldSettingRow other) {
    // A null source leaves this row unchanged.
    if (other == null) {
      return;
    }
    // Only non-default values overwrite, so merging can never reset a field back to 0 or to an
    // empty scene. For example, a source with Id = 0 keeps this row's Id.
    if (other.Id != 0) {
      Id = other.Id;
    }
    if (other.BattlefieldScene.Length != 0) {
      BattlefieldScene = other.BattlefieldScene;
    }
    if (other.MaincityGroup != 0) {
      MaincityGroup = other.MaincityGroup;
    }
    if (other.CastleGroup != 0) {
      CastleGroup = other.CastleGroup;
    }
    if (other.WalledcityGroup != 0) {
      WalledcityGroup = other.WalledcityGroup;
    }
    if (other.ArmyGroup != 0) {
      ArmyGroup = other.ArmyGroup;
    }
    // Unknown fields from both rows are combined rather than replaced.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. A field that appears more
    // than once ends up with its last value.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Tags not listed below are stored in _unknownFields rather than dropped. This includes
          // a known field number sent with a different wire type, such as tag 10 for field 1.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          Id = input.ReadInt32();
          break;
        }
        case 18: {
          BattlefieldScene = input.ReadString();
          break;
        }
        case 24: {
          MaincityGroup = input.ReadInt32();
          break;
        }
        case 32: {
          CastleGroup = input.ReadInt32();
          break;
        }
        case 40: {
          WalledcityGroup = input.ReadInt32();
          break;
        }
        case 48: {
          ArmyGroup = input.ReadInt32();
          break;
        }
      }
    }
  }

}
#endregion

}

#endregion Designer generated code
