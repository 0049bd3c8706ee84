/*
 * Holds one row of guild building data as a protocol buffer message with 34 numbered fields: ints,
 * a bool, three floats, four strings, a long and five repeated int lists. Parser and
 * MergeFrom(CodedInputStream) turn wire bytes into field values, while CalculateSize and WriteTo
 * turn them back into bytes in ascending field-number order and carry along any unrecognised
 * fields kept in _unknownFields. Equals, GetHashCode, the copy constructor and
 * MergeFrom(GuildBuildingRow) each walk the same field list, so a field added in one place must be
 * added in all of them. The properties and methods, apart from the constructors and the three Base
 * helpers, first ask WrappersManagerImpl.IsPatched with their own id; when it reports true, they
 * return whatever the wrapper from GetPatch yields and skip their own body.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {
#region Messages
/// <summary>
/// Sealed message class: it implements the generic and non-generic message interfaces, typed
/// equality and deep cloning, and keeps all state in the private backing fields declared next to
/// each property.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class GuildBuildingRow : pb::IMessage<GuildBuildingRow>
, pb::IMessage
        ,global::System.IEquatable<GuildBuildingRow>
        ,pb::IDeepCloneable<GuildBuildingRow>
 {
  /// <summary>
  /// One parser instance is shared by every caller; its factory supplies an empty row, and parsing
  /// then fills that row through MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<GuildBuildingRow> _parser = new pb::MessageParser<GuildBuildingRow>(() => new GuildBuildingRow());
  /// <summary>
  /// Stays null until an unrecognised tag is read or merged in, so WriteTo, CalculateSize and
  /// GetHashCode each test it for null before using it.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuildBuildingRow> Parser { get {
            // Same guard used throughout the class: IsPatched is asked with this member's own id,
            // and on true the wrapper from GetPatch supplies the result, so the field-based body
            // below never runs.
            if (global::IFix.WrappersManagerImpl.IsPatched(11991)) {
                return global::IFix.WrappersManagerImpl.GetPatch(11991).__Gen_Wrap_2190();
            }
            // Without a patch this returns the shared static parser, so repeated calls hand back
            // the same object.
            return _parser;
    } }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get      { if (global::IFix.WrappersManagerImpl.IsPatched(11992)) {
            return global::IFix.WrappersManagerImpl.GetPatch(11992).__Gen_Wrap_1736();
          }
// Takes the first message type from the file descriptor held by GuildBuildingRowReflection;
// reflection-based tools such as the JSON formatter used by ToString depend on this descriptor.
return GuildBuildingRowReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get      { if (global::IFix.WrappersManagerImpl.IsPatched(11993)) {
            return global::IFix.WrappersManagerImpl.GetPatch(11993).__Gen_Wrap_1737(this);
          }
 // The interface member just forwards to the static Descriptor, so both routes yield the same
 // descriptor object.
 return Descriptor; }
    }
    /// <summary>
    /// Field initializers already give zeros, false, empty strings and empty lists, so a new row is
    /// valid as-is and no string field starts out null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildBuildingRow() {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildBuildingRow(GuildBuildingRow other) : this() {
      // Scalars are copied by value; strings are shared, which is harmless because .NET strings
      // are immutable.
      id_ = other.id_;
      switch_ = other.switch_;
      group_ = other.group_;
      name_ = other.name_;
      model_ = other.model_;
      modelSize_ = other.modelSize_;
      attackSize_ = other.attackSize_;
      avoidSize_ = other.avoidSize_;
      modelIcon_ = other.modelIcon_;
      img_ = other.img_;
      content_ = other.content_;
      buildPermission_ = other.buildPermission_;
      terrainCheck_ = other.terrainCheck_;
      areaType_ = other.areaType_;
      areaRange_ = other.areaRange_;
      showTarget_ = other.showTarget_;
      areaConflict_ = other.areaConflict_;
      case_ = other.case_;
      // Repeated fields are cloned rather than shared, so adding to or clearing a list on the copy
      // leaves the source row's list untouched.
      caseDynamic_ = other.caseDynamic_.Clone();
      buildTime_ = other.buildTime_;
      resource_ = other.resource_.Clone();
      resourceCount_ = other.resourceCount_.Clone();
      soldiersLimit_ = other.soldiersLimit_;
      troopLimit_ = other.troopLimit_;
      life_ = other.life_;
      damageValue_ = other.damageValue_;
      repairValue_ = other.repairValue_;
      repairCooldown_ = other.repairCooldown_;
      repairResource_ = other.repairResource_.Clone();
      repairResourceCount_ = other.repairResourceCount_.Clone();
      repairGold_ = other.repairGold_;
      guildPage_ = other.guildPage_;
      count_ = other.count_;
      mugShot_ = other.mugShot_;
      // Unknown fields are cloned too, so the copy writes the same unrecognised data as the source
      // when serialized.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    GuildBuildingRow pb::IDeepCloneable<GuildBuildingRow>.Clone() {
      if (global::IFix.WrappersManagerImpl.IsPatched(11994)) {
            return global::IFix.WrappersManagerImpl.GetPatch(11994).__Gen_Wrap_2191(this);
          }
// Deep copy by way of the copy constructor; the result equals this row under Equals but owns
// separate lists.
return new GuildBuildingRow(this);
    }

  /// <summary>Field number for the "id" field.</summary>
  public const int IdFieldNumber = 1;
  /// <summary>
  /// Field 1, written as a varint; when it is 0 it is left out of the output, so a reader cannot
  /// tell 0 apart from "not set".
  /// </summary>
  private int id_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get      { if (global::IFix.WrappersManagerImpl.IsPatched(11995)) {
            return global::IFix.WrappersManagerImpl.GetPatch(11995).__Gen_Wrap_34(this);
          }
 return id_; }
      set      { if (global::IFix.WrappersManagerImpl.IsPatched(11996)) {
            global::IFix.WrappersManagerImpl.GetPatch(11996).__Gen_Wrap_8(this, value);
            return;
          }
 // No range check: any int is accepted, and a negative value costs 10 bytes on the wire, since
 // int32 varints sign-extend to 64 bits.
 id_ = value; }
    }

  /// <summary>Field number for the "switch" field.</summary>
  public const int SwitchFieldNumber = 2;
  /// <summary>
  /// Field 2; false is the default and is never written, so only true adds the two bytes 16 and 1
  /// to the output.
  /// </summary>
  private bool switch_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Switch {
      get      { if (global::IFix.WrappersManagerImpl.IsPatched(11997)) {
            return global::IFix.WrappersManagerImpl.GetPatch(11997).__Gen_Wrap_12(this);
          }
 return switch_; }
      set      { if (global::IFix.WrappersManagerImpl.IsPatched(11998)) {
            global::IFix.WrappersManagerImpl.GetPatch(11998).__Gen_Wrap_32(this, value);
            return;
          }
 switch_ = value; }
    }

  /// <summary>Field number for the "group" field.</summary>
  public const int GroupFieldNumber = 3;
  /// <summary>
  /// Field 3, varint int; plain storage with the same zero-skipping rule as Id.
  /// </summary>
  private int group_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Group {
      get      { if (global::IFix.WrappersManagerImpl.IsPatched(11999)) {
            return global::IFix.WrappersManagerImpl.GetPatch(11999).__Gen_Wrap_34(this);
          }
 return group_; }
      set      { if (global::IFix.WrappersManagerImpl.IsPatched(12000)) {
            global::IFix.WrappersManagerImpl.GetPatch(12000).__Gen_Wrap_8(this, value);
            return;
          }
 group_ = value; }
    }

  /// <summary>Field number for the "name" field.</summary>
  public const int NameFieldNumber = 4;
  /// <summary>
  /// Field 4 holds an int, not text, and is encoded and compared like the other int fields.
  /// </summary>
  private int name_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Name {
      get      { if (global::IFix.WrappersManagerImpl.IsPatched(12001)) {
            return global::IFix.WrappersManagerImpl.GetPatch(12001).__Gen_Wrap_34(this);
          }
 return name_; }
      set      { if (global::IFix.WrappersManagerImpl.IsPatched(12002)) {
            global::IFix.WrappersManagerImpl.GetPatch(12002).__Gen_Wrap_8(this, value);
            return;
          }
 name_ = value; }
    }

  /// <summary>Field number for the "model" field.</summary>
  public const int ModelFieldNumber = 5;
  /// <summary>
  /// Starts as the empty string so the Length checks in WriteTo, CalculateSize, GetHashCode and
  /// MergeFrom never meet null.
  /// </summary>
  private string model_ = "";
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Model {
      get      { if (global::IFix.WrappersManagerImpl.IsPatched(2671)) {
            return global::IFix.WrappersManagerImpl.GetPatch(2671).__Gen_Wrap_0(this);
          }
 return model_; }
      set      { if (global::IFix.WrappersManagerImpl.IsPatched(12003)) {
            global::IFix.WrappersManagerImpl.GetPatch(12003).__Gen_Wrap_2(this, value);
            return;
          }
 // CheckNotNull throws on null, so callers clear this field by assigning the empty string; any
 // non-null string is stored unchanged.
 model_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

  /// <summary>Field number for the "modelSize" field.</summary>
  public const int ModelSizeFieldNumber = 6;
  /// <summary>
  /// Field 6, stored as a 4-byte fixed float (wire type 5) rather than a varint; Equals compares it
  /// by bit pattern.
  /// </summary>
  private float modelSize_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float ModelSize {
      get      { if (global::IFix.WrappersManagerImpl.IsPatched(12004)) {
            return global::IFix.WrappersManagerImpl.GetPatch(12004).__Gen_Wrap_4(this);
          }
 return modelSize_; }
      set      { if (global::IFix.WrappersManagerImpl.IsPatched(12005)) {
            global::IFix.WrappersManagerImpl.GetPatch(12005).__Gen_Wrap_15(this, value);
            return;
          }
 modelSize_ = value; }
    }

  /// <summary>Field number for the "attackSize" field.</summary>
  public const int AttackSizeFieldNumber = 7;
  /// <summary>
  /// Field 7, also a fixed 4-byte float, handled exactly like ModelSize in every method.
  /// </summary>
  private float attackSize_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float AttackSize {
      get      { if (global::IFix.WrappersManagerImpl.IsPatched(12006)) {
            return global::IFix.WrappersManagerImpl.GetPatch(12006).__Gen_Wrap_4(this);
          }
 return attackSize_; }
      set      { if (global::IFix.WrappersManagerImpl.IsPatched(12007)) {
            global::IFix.WrappersManagerImpl.GetPatch(12007).__Gen_Wrap_15(this, value);
            return;
          }
 attackSize_ = value; }
    }

  /// <summary>Field number for the "avoidSize" field.</summary>
  public const int AvoidSizeFieldNumber = 8;
  /// <summary>
  /// Field 8, fixed 4-byte float; 0F is the default and is skipped on write.
  /// </summary>
  private float avoidSize_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float AvoidSize {
      get      { if (global::IFix.WrappersManagerImpl.IsPatched(12008)) {
            return global::IFix.WrappersManagerImpl.GetPatch(12008).__Gen_Wrap_4(this);
          }
 return avoidSize_; }
      set      { if (global::IFix.WrappersManagerImpl.IsPatched(12009)) {
            global::IFix.WrappersManagerImpl.GetPatch(12009).__Gen_Wrap_15(this, value);
            return;
          }
 avoidSize_ = value; }
    }

  /// <summary>Field number for the "modelIcon" field.</summary>
  public const int ModelIconFieldNumber = 9;
  /// <summary>
  /// Field 9; same non-null rule as Model, with the empty string as default.
  /// </summary>
  private string modelIcon_ = "";
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ModelIcon {
      get      { if (global::IFix.WrappersManagerImpl.IsPatched(12010)) {
            return global::IFix.WrappersManagerImpl.GetPatch(12010).__Gen_Wrap_0(this);
          }
 return modelIcon_; }
      set      { if (global::IFix.WrappersManagerImpl.IsPatched(12011)) {
            global::IFix.WrappersManagerImpl.GetPatch(12011).__Gen_Wrap_2(this, value);
            return;
          }
 modelIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

  /// <summary>Field number for the "img" field.</summary>
  public const int ImgFieldNumber = 10;
  /// <summary>
  /// Field 10; non-null string, left out of the output when empty.
  /// </summary>
  private string img_ = "";
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Img {
      get      { if (global::IFix.WrappersManagerImpl.IsPatched(12012)) {
            return global::IFix.WrappersManagerImpl.GetPatch(12012).__Gen_Wrap_0(this);
          }
 return img_; }
      set      { if (global::IFix.WrappersManagerImpl.IsPatched(12013)) {
            global::IFix.WrappersManagerImpl.GetPatch(12013).__Gen_Wrap_2(this, value);
            return;
          }
 img_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

  /// <summary>Field number for the "content" field.</summary>
  public const int ContentFieldNumber = 11;
  /// <summary>
  /// Field 11, varint int; last field whose tag fits in one byte alongside the other fields
  /// numbered 1 to 15.
  /// </summary>
  private int content_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Content {
      get      { if (global::IFix.WrappersManagerImpl.IsPatched(12014)) {
            return global::IFix.WrappersManagerImpl.GetPatch(12014).__Gen_Wrap_34(this);
          }
 return content_; }
      set      { if (global::IFix.WrappersManagerImpl.IsPatched(12015)) {
            global::IFix.WrappersManagerImpl.GetPatch(12015).__Gen_Wrap_8(this, value);
            return;
          }
 content_ = value; }
    }

  /// <summary>Field number for the "buildPermission" field.</summary>
  public const int BuildPermissionFieldNumber = 12;
  /// <summary>
  /// Field 12, varint int with no range check.
  /// </summary>
  private int buildPermission_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BuildPermission {
      get      { if (global::IFix.WrappersManagerImpl.IsPatched(12016)) {
            return global::IFix.WrappersManagerImpl.GetPatch(12016).__Gen_Wrap_34(this);
          }
 return buildPermission_; }
      set      { if (global::IFix.WrappersManagerImpl.IsPatched(12017)) {
            global::IFix.WrappersManagerImpl.GetPatch(12017).__Gen_Wrap_8(this, value);
            return;
          }
 buildPermission_ = value; }
    }

  /// <summary>Field number for the "terrainCheck" field.</summary>
  public const int TerrainCheckFieldNumber = 13;
  /// <summary>
  /// Field 13, varint int; any value including negatives is kept as given.
  /// </summary>
  private int terrainCheck_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TerrainCheck {
      get      { if (global::IFix.WrappersManagerImpl.IsPatched(12018)) {
            return global::IFix.WrappersManagerImpl.GetPatch(12018).__Gen_Wrap_34(this);
          }
 return terrainCheck_; }
      set      { if (global::IFix.WrappersManagerImpl.IsPatched(12019)) {
            global::IFix.WrappersManagerImpl.GetPatch(12019).__Gen_Wrap_8(this, value);
            return;
          }
 terrainCheck_ = value; }
    }

  /// <summary>Field number for the "areaType" field.</summary>
  public const int AreaTypeFieldNumber = 14;
  /// <summary>
  /// Field 14, varint int.
  /// </summary>
  private int areaType_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AreaType {
      get      { if (global::IFix.WrappersManagerImpl.IsPatched(12020)) {
            return global::IFix.WrappersManagerImpl.GetPatch(12020).__Gen_Wrap_34(this);
          }
 return areaType_; }
      set      { if (global::IFix.WrappersManagerImpl.IsPatched(12021)) {
            global::IFix.WrappersManagerImpl.GetPatch(12021).__Gen_Wrap_8(this, value);
            return;
          }
 areaType_ = value; }
    }

  /// <summary>Field number for the "areaRange" field.</summary>
  public const int AreaRangeFieldNumber = 15;
  /// <summary>
  /// Field 15, the highest field number whose tag still fits in one byte (15 &lt;&lt; 3 = 120).
  /// </summary>
  private int areaRange_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AreaRange {
      get      { if (global::IFix.WrappersManagerImpl.IsPatched(12022)) {
            return global::IFix.WrappersManagerImpl.GetPatch(12022).__Gen_Wrap_34(this);
          }
 return areaRange_; }
      set      { if (global::IFix.WrappersManagerImpl.IsPatched(12023)) {
            global::IFix.WrappersManagerImpl.GetPatch(12023).__Gen_Wrap_8(this, value);
            return;
          }
 areaRange_ = value; }
    }

  /// <summary>Field number for the "showTarget" field.</summary>
  public const int ShowTargetFieldNumber = 16;
  /// <summary>
  /// Field 16; from here on every tag needs two bytes, which is why CalculateSize adds 2 instead of
  /// 1 for these fields.
  /// </summary>
  private int showTarget_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShowTarget {
      get      { if (global::IFix.WrappersManagerImpl.IsPatched(12024)) {
            return global::IFix.WrappersManagerImpl.GetPatch(12024).__Gen_Wrap_34(this);
          }
 return showTarget_; }
      set      { if (global::IFix.WrappersManagerImpl.IsPatched(12025)) {
            global::IFix.WrappersManagerImpl.GetPatch(12025).__Gen_Wrap_8(this, value);
            return;
          }
 showTarget_ = value; }
    }

  /// <summary>Field number for the "areaConflict" field.</summary>
  public const int AreaConflictFieldNumber = 17;
  /// <summary>
  /// Field 17, varint int with a two-byte tag.
  /// </summary>
  private int areaConflict_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AreaConflict {
      get      { if (global::IFix.WrappersManagerImpl.IsPatched(12026)) {
            return global::IFix.WrappersManagerImpl.GetPatch(12026).__Gen_Wrap_34(this);
          }
 return areaConflict_; }
      set      { if (global::IFix.WrappersManagerImpl.IsPatched(12027)) {
            global::IFix.WrappersManagerImpl.GetPatch(12027).__Gen_Wrap_8(this, value);
            return;
          }
 areaConflict_ = value; }
    }

  /// <summary>Field number for the "case" field.</summary>
  public const int CaseFieldNumber = 18;
  /// <summary>
  /// Field 18, varint int; tag 144 encodes as the bytes 144, 1.
  /// </summary>
  private int case_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Case {
      get      { if (global::IFix.WrappersManagerImpl.IsPatched(12028)) {
            return global::IFix.WrappersManagerImpl.GetPatch(12028).__Gen_Wrap_34(this);
          }
 return case_; }
      set      { if (global::IFix.WrappersManagerImpl.IsPatched(12029)) {
            global::IFix.WrappersManagerImpl.GetPatch(12029).__Gen_Wrap_8(this, value);
            return;
          }
 case_ = value; }
    }

  /// <summary>Field number for the "caseDynamic" field.</summary>
  public const int CaseDynamicFieldNumber = 19;
    /// <summary>
    /// Tag 154 is (19 &lt;&lt; 3) | 2, the length-delimited wire type, so the list is written
    /// packed: one tag, one length, then every element as a varint.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_caseDynamic_codec
        = pb::FieldCodec.ForInt32(154);
  /// <summary>
  /// Readonly with a getter only: callers change the contents in place rather than replacing the
  /// list, and MergeFrom appends to it.
  /// </summary>
  private readonly pbc::RepeatedField<int> caseDynamic_ = new pbc::RepeatedField<int>();
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> CaseDynamic {
      get      { if (global::IFix.WrappersManagerImpl.IsPatched(12030)) {
            return global::IFix.WrappersManagerImpl.GetPatch(12030).__Gen_Wrap_658(this);
          }
 return caseDynamic_; }
    }

  /// <summary>Field number for the "buildTime" field.</summary>
  public const int BuildTimeFieldNumber = 20;
  /// <summary>
  /// Field 20, a 64-bit varint; tag 160 is 20 &lt;&lt; 3 and encodes as the two bytes 160, 1.
  /// </summary>
  private long buildTime_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BuildTime {
      get      { if (global::IFix.WrappersManagerImpl.IsPatched(12031)) {
            return global::IFix.WrappersManagerImpl.GetPatch(12031).__Gen_Wrap_401(this);
          }
 return buildTime_; }
      set      { if (global::IFix.WrappersManagerImpl.IsPatched(12032)) {
            global::IFix.WrappersManagerImpl.GetPatch(12032).__Gen_Wrap_789(this, value);
            return;
          }
 buildTime_ = value; }
    }

  /// <summary>Field number for the "resource" field.</summary>
  public const int ResourceFieldNumber = 21;
    /// <summary>
    /// Tag 170 is (21 &lt;&lt; 3) | 2, giving packed output for the resource list.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_resource_codec
        = pb::FieldCodec.ForInt32(170);
  /// <summary>
  /// Nothing in this class keeps this list and ResourceCount at the same length; each is read,
  /// written and merged on its own.
  /// </summary>
  private readonly pbc::RepeatedField<int> resource_ = new pbc::RepeatedField<int>();
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Resource {
      get      { if (global::IFix.WrappersManagerImpl.IsPatched(12033)) {
            return global::IFix.WrappersManagerImpl.GetPatch(12033).__Gen_Wrap_658(this);
          }
 return resource_; }
    }

  /// <summary>Field number for the "resourceCount" field.</summary>
  public const int ResourceCountFieldNumber = 22;
    /// <summary>
    /// Tag 178 is (22 &lt;&lt; 3) | 2, the packed form of field 22.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_resourceCount_codec
        = pb::FieldCodec.ForInt32(178);
  private readonly pbc::RepeatedField<int> resourceCount_ = new pbc::RepeatedField<int>();
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> ResourceCount {
      get      { if (global::IFix.WrappersManagerImpl.IsPatched(12034)) {
            return global::IFix.WrappersManagerImpl.GetPatch(12034).__Gen_Wrap_658(this);
          }
 return resourceCount_; }
    }

  /// <summary>Field number for the "soldiersLimit" field.</summary>
  public const int SoldiersLimitFieldNumber = 23;
  /// <summary>
  /// Field 23, varint int with a two-byte tag.
  /// </summary>
  private int soldiersLimit_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SoldiersLimit {
      get      { if (global::IFix.WrappersManagerImpl.IsPatched(12035)) {
            return global::IFix.WrappersManagerImpl.GetPatch(12035).__Gen_Wrap_34(this);
          }
 return soldiersLimit_; }
      set      { if (global::IFix.WrappersManagerImpl.IsPatched(12036)) {
            global::IFix.WrappersManagerImpl.GetPatch(12036).__Gen_Wrap_8(this, value);
            return;
          }
 soldiersLimit_ = value; }
    }

  /// <summary>Field number for the "troopLimit" field.</summary>
  public const int TroopLimitFieldNumber = 24;
  /// <summary>
  /// Field 24, varint int.
  /// </summary>
  private int troopLimit_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TroopLimit {
      get      { if (global::IFix.WrappersManagerImpl.IsPatched(12037)) {
            return global::IFix.WrappersManagerImpl.GetPatch(12037).__Gen_Wrap_34(this);
          }
 return troopLimit_; }
      set      { if (global::IFix.WrappersManagerImpl.IsPatched(12038)) {
            global::IFix.WrappersManagerImpl.GetPatch(12038).__Gen_Wrap_8(this, value);
            return;
          }
 troopLimit_ = value; }
    }

  /// <summary>Field number for the "life" field.</summary>
  public const int LifeFieldNumber = 25;
  /// <summary>
  /// Field 25, varint int; 0 is the default and is never written.
  /// </summary>
  private int life_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Life {
      get      { if (global::IFix.WrappersManagerImpl.IsPatched(12039)) {
            return global::IFix.WrappersManagerImpl.GetPatch(12039).__Gen_Wrap_34(this);
          }
 return life_; }
      set      { if (global::IFix.WrappersManagerImpl.IsPatched(12040)) {
            global::IFix.WrappersManagerImpl.GetPatch(12040).__Gen_Wrap_8(this, value);
            return;
          }
 life_ = value; }
    }

  /// <summary>Field number for the "damageValue" field.</summary>
  public const int DamageValueFieldNumber = 26;
  /// <summary>
  /// Field 26, varint int.
  /// </summary>
  private int damageValue_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DamageValue {
      get      { if (global::IFix.WrappersManagerImpl.IsPatched(12041)) {
            return global::IFix.WrappersManagerImpl.GetPatch(12041).__Gen_Wrap_34(this);
          }
 return damageValue_; }
      set      { if (global::IFix.WrappersManagerImpl.IsPatched(12042)) {
            global::IFix.WrappersManagerImpl.GetPatch(12042).__Gen_Wrap_8(this, value);
            return;
          }
 damageValue_ = value; }
    }

  /// <summary>Field number for the "repairValue" field.</summary>
  public const int RepairValueFieldNumber = 27;
  /// <summary>
  /// Field 27, varint int.
  /// </summary>
  private int repairValue_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RepairValue {
      get      { if (global::IFix.WrappersManagerImpl.IsPatched(12043)) {
            return global::IFix.WrappersManagerImpl.GetPatch(12043).__Gen_Wrap_34(this);
          }
 return repairValue_; }
      set      { if (global::IFix.WrappersManagerImpl.IsPatched(12044)) {
            global::IFix.WrappersManagerImpl.GetPatch(12044).__Gen_Wrap_8(this, value);
            return;
          }
 repairValue_ = value; }
    }

  /// <summary>Field number for the "repairCooldown" field.</summary>
  public const int RepairCooldownFieldNumber = 28;
  /// <summary>
  /// Field 28, varint int; tag 224 encodes as 224, 1.
  /// </summary>
  private int repairCooldown_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RepairCooldown {
      get      { if (global::IFix.WrappersManagerImpl.IsPatched(12045)) {
            return global::IFix.WrappersManagerImpl.GetPatch(12045).__Gen_Wrap_34(this);
          }
 return repairCooldown_; }
      set      { if (global::IFix.WrappersManagerImpl.IsPatched(12046)) {
            global::IFix.WrappersManagerImpl.GetPatch(12046).__Gen_Wrap_8(this, value);
            return;
          }
 repairCooldown_ = value; }
    }

  /// <summary>Field number for the "repairResource" field.</summary>
  public const int RepairResourceFieldNumber = 29;
    /// <summary>
    /// Tag 234 is (29 &lt;&lt; 3) | 2, the packed form of field 29.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_repairResource_codec
        = pb::FieldCodec.ForInt32(234);
  /// <summary>
  /// Like Resource and ResourceCount, this list and RepairResourceCount are stored separately with
  /// no length check between them.
  /// </summary>
  private readonly pbc::RepeatedField<int> repairResource_ = new pbc::RepeatedField<int>();
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> RepairResource {
      get      { if (global::IFix.WrappersManagerImpl.IsPatched(12047)) {
            return global::IFix.WrappersManagerImpl.GetPatch(12047).__Gen_Wrap_658(this);
          }
 return repairResource_; }
    }

  /// <summary>Field number for the "repairResourceCount" field.</summary>
  public const int RepairResourceCountFieldNumber = 30;
    /// <summary>
    /// Tag 242 is (30 &lt;&lt; 3) | 2, the packed form of field 30.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_repairResourceCount_codec
        = pb::FieldCodec.ForInt32(242);
  private readonly pbc::RepeatedField<int> repairResourceCount_ = new pbc::RepeatedField<int>();
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> RepairResourceCount {
      get      { if (global::IFix.WrappersManagerImpl.IsPatched(12048)) {
            return global::IFix.WrappersManagerImpl.GetPatch(12048).__Gen_Wrap_658(this);
          }
 return repairResourceCount_; }
    }

  /// <summary>Field number for the "repairGold" field.</summary>
  public const int RepairGoldFieldNumber = 31;
  /// <summary>
  /// Field 31, the last field whose tag second byte is 1 (248, 1).
  /// </summary>
  private int repairGold_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RepairGold {
      get      { if (global::IFix.WrappersManagerImpl.IsPatched(12049)) {
            return global::IFix.WrappersManagerImpl.GetPatch(12049).__Gen_Wrap_34(this);
          }
 return repairGold_; }
      set      { if (global::IFix.WrappersManagerImpl.IsPatched(12050)) {
            global::IFix.WrappersManagerImpl.GetPatch(12050).__Gen_Wrap_8(this, value);
            return;
          }
 repairGold_ = value; }
    }

  /// <summary>Field number for the "guildPage" field.</summary>
  public const int GuildPageFieldNumber = 32;
  /// <summary>
  /// Field 32; its tag is 256, which needs the bytes 128, 2.
  /// </summary>
  private int guildPage_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GuildPage {
      get      { if (global::IFix.WrappersManagerImpl.IsPatched(12051)) {
            return global::IFix.WrappersManagerImpl.GetPatch(12051).__Gen_Wrap_34(this);
          }
 return guildPage_; }
      set      { if (global::IFix.WrappersManagerImpl.IsPatched(12052)) {
            global::IFix.WrappersManagerImpl.GetPatch(12052).__Gen_Wrap_8(this, value);
            return;
          }
 guildPage_ = value; }
    }

  /// <summary>Field number for the "count" field.</summary>
  public const int CountFieldNumber = 33;
  /// <summary>
  /// Field 33, varint int; its name shadows nothing here because the class has no collection Count
  /// of its own.
  /// </summary>
  private int count_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Count {
      get      { if (global::IFix.WrappersManagerImpl.IsPatched(12053)) {
            return global::IFix.WrappersManagerImpl.GetPatch(12053).__Gen_Wrap_34(this);
          }
 return count_; }
      set      { if (global::IFix.WrappersManagerImpl.IsPatched(12054)) {
            global::IFix.WrappersManagerImpl.GetPatch(12054).__Gen_Wrap_8(this, value);
            return;
          }
 count_ = value; }
    }

  /// <summary>Field number for the "mugShot" field.</summary>
  public const int MugShotFieldNumber = 34;
  /// <summary>
  /// Field 34 and the last known field; its tag 274 is (34 &lt;&lt; 3) | 2, written as 146, 2.
  /// </summary>
  private string mugShot_ = "";
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MugShot {
      get      { if (global::IFix.WrappersManagerImpl.IsPatched(12055)) {
            return global::IFix.WrappersManagerImpl.GetPatch(12055).__Gen_Wrap_0(this);
          }
 return mugShot_; }
      set      { if (global::IFix.WrappersManagerImpl.IsPatched(12056)) {
            global::IFix.WrappersManagerImpl.GetPatch(12056).__Gen_Wrap_2(this, value);
            return;
          }
 mugShot_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      if (global::IFix.WrappersManagerImpl.IsPatched(12057)) {
            return global::IFix.WrappersManagerImpl.GetPatch(12057).__Gen_Wrap_20(this, other);
          }
 // Any object that is not an IEquatable of this row, null included, compares unequal; otherwise
 // the typed Equals runs from the other side, which gives the same answer because the class is
 // sealed.
 global::System.IEquatable<GuildBuildingRow> equatable = other as global::System.IEquatable<GuildBuildingRow>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool global::System.IEquatable<GuildBuildingRow>.Equals(GuildBuildingRow other) {
      if (global::IFix.WrappersManagerImpl.IsPatched(12058)) {
            return global::IFix.WrappersManagerImpl.GetPatch(12058).__Gen_Wrap_20(this, other);
          }
 // Null is never equal, and the same instance is equal straight away, skipping the field-by-field
 // walk.
 if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order and the first difference returns false; the
      // properties are read, so a patched getter affects the comparison.
      if (Id != other.Id) return false;
      if (Switch != other.Switch) return false;
      if (Group != other.Group) return false;
      if (Name != other.Name) return false;
      // String comparison with != is ordinal and case-sensitive, so "Tower" and "tower" differ.
      if (Model != other.Model) return false;
      // Floats are compared by bit pattern, not with ==: two identical NaN values count as equal,
      // while 0F and -0F count as different.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(ModelSize, other.ModelSize)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(AttackSize, other.AttackSize)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(AvoidSize, other.AvoidSize)) return false;
      if (ModelIcon != other.ModelIcon) return false;
      if (Img != other.Img) return false;
      if (Content != other.Content) return false;
      if (BuildPermission != other.BuildPermission) return false;
      if (TerrainCheck != other.TerrainCheck) return false;
      if (AreaType != other.AreaType) return false;
      if (AreaRange != other.AreaRange) return false;
      if (ShowTarget != other.ShowTarget) return false;
      if (AreaConflict != other.AreaConflict) return false;
      if (Case != other.Case) return false;
      // RepeatedField equality is element by element in order, so [1, 2] and [2, 1] are unequal,
      // as are lists of different length.
      if(!caseDynamic_.Equals(other.caseDynamic_)) return false;
      if (BuildTime != other.BuildTime) return false;
      if(!resource_.Equals(other.resource_)) return false;
      if(!resourceCount_.Equals(other.resourceCount_)) return false;
      if (SoldiersLimit != other.SoldiersLimit) return false;
      if (TroopLimit != other.TroopLimit) return false;
      if (Life != other.Life) return false;
      if (DamageValue != other.DamageValue) return false;
      if (RepairValue != other.RepairValue) return false;
      if (RepairCooldown != other.RepairCooldown) return false;
      if(!repairResource_.Equals(other.repairResource_)) return false;
      if(!repairResourceCount_.Equals(other.repairResourceCount_)) return false;
      if (RepairGold != other.RepairGold) return false;
      if (GuildPage != other.GuildPage) return false;
      if (Count != other.Count) return false;
      if (MugShot != other.MugShot) return false;
      // Static object.Equals treats two null unknown-field sets as equal, so rows parsed from
      // clean data compare on known fields alone.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      if (global::IFix.WrappersManagerImpl.IsPatched(12059)) {
            return global::IFix.WrappersManagerImpl.GetPatch(12059).__Gen_Wrap_34(this);
          }
 // Starts at 1 and XORs in each non-default field, matching Equals: fields at their defaults add
 // nothing, so rows that differ only in unset fields still hash alike.
 int hash = 1;
      // Because XOR ignores order, Id 3 with Group 7 and Id 7 with Group 3 give the same hash;
      // Equals still tells such rows apart.
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Switch != false) hash ^= Switch.GetHashCode();
      if (Group != 0) hash ^= Group.GetHashCode();
      if (Name != 0) hash ^= Name.GetHashCode();
      // String hashes are mixed in only for non-empty strings, keeping "" on a par with an absent
      // field.
      if (Model.Length != 0) hash ^= Model.GetHashCode();
      // Float hashes use the same bitwise comparer as Equals so that equal rows always hash
      // equally.
      if (ModelSize != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(ModelSize);
      if (AttackSize != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(AttackSize);
      if (AvoidSize != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(AvoidSize);
      if (ModelIcon.Length != 0) hash ^= ModelIcon.GetHashCode();
      if (Img.Length != 0) hash ^= Img.GetHashCode();
      if (Content != 0) hash ^= Content.GetHashCode();
      if (BuildPermission != 0) hash ^= BuildPermission.GetHashCode();
      if (TerrainCheck != 0) hash ^= TerrainCheck.GetHashCode();
      if (AreaType != 0) hash ^= AreaType.GetHashCode();
      if (AreaRange != 0) hash ^= AreaRange.GetHashCode();
      if (ShowTarget != 0) hash ^= ShowTarget.GetHashCode();
      if (AreaConflict != 0) hash ^= AreaConflict.GetHashCode();
      if (Case != 0) hash ^= Case.GetHashCode();
      // Repeated lists are always mixed in, whether empty or not, since the list supplies its own
      // content-based hash.
      hash ^= caseDynamic_.GetHashCode();
      if (BuildTime != 0L) hash ^= BuildTime.GetHashCode();
      hash ^= resource_.GetHashCode();
      hash ^= resourceCount_.GetHashCode();
      if (SoldiersLimit != 0) hash ^= SoldiersLimit.GetHashCode();
      if (TroopLimit != 0) hash ^= TroopLimit.GetHashCode();
      if (Life != 0) hash ^= Life.GetHashCode();
      if (DamageValue != 0) hash ^= DamageValue.GetHashCode();
      if (RepairValue != 0) hash ^= RepairValue.GetHashCode();
      if (RepairCooldown != 0) hash ^= RepairCooldown.GetHashCode();
      hash ^= repairResource_.GetHashCode();
      hash ^= repairResourceCount_.GetHashCode();
      if (RepairGold != 0) hash ^= RepairGold.GetHashCode();
      if (GuildPage != 0) hash ^= GuildPage.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
      if (MugShot.Length != 0) hash ^= MugShot.GetHashCode();
      // Unknown fields count only when present, mirroring the null check in Equals.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      if (global::IFix.WrappersManagerImpl.IsPatched(12060)) {
            return global::IFix.WrappersManagerImpl.GetPatch(12060).__Gen_Wrap_0(this);
          }
 // Produces JSON text from the descriptor, for logging and debugging only; the format is not meant
 // to be parsed back.
 return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (global::IFix.WrappersManagerImpl.IsPatched(12061)) {
            global::IFix.WrappersManagerImpl.GetPatch(12061).__Gen_Wrap_2(this, output);
            return;
          }
 // Each tag is (field number << 3) | wire type, so 8 means field 1 as a varint; every scalar is
 // written only when it differs from its default.
 if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Switch != false) {
        output.WriteRawTag(16);
        // Bool is a one-byte varint, 1 for true; the false case never reaches this line.
        output.WriteBool(Switch);
      }
      if (Group != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Group);
      }
      if (Name != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Name);
      }
      if (Model.Length != 0) {
        // 42 is (5 << 3) | 2: a length prefix follows, then the string's UTF-8 bytes.
        output.WriteRawTag(42);
        output.WriteString(Model);
      }
      if (ModelSize != 0F) {
        // 53 is (6 << 3) | 5, a fixed 32-bit value of four bytes, with no varint step.
        output.WriteRawTag(53);
        output.WriteFloat(ModelSize);
      }
      if (AttackSize != 0F) {
        output.WriteRawTag(61);
        output.WriteFloat(AttackSize);
      }
      if (AvoidSize != 0F) {
        output.WriteRawTag(69);
        output.WriteFloat(AvoidSize);
      }
      if (ModelIcon.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(ModelIcon);
      }
      if (Img.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(Img);
      }
      if (Content != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Content);
      }
      if (BuildPermission != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(BuildPermission);
      }
      if (TerrainCheck != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(TerrainCheck);
      }
      if (AreaType != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(AreaType);
      }
      if (AreaRange != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(AreaRange);
      }
      if (ShowTarget != 0) {
        // Field 16 gives tag 128, which as a varint is the two bytes 128, 1; the same two-byte
        // form holds for every field numbered 16 or higher.
        output.WriteRawTag(128, 1);
        output.WriteInt32(ShowTarget);
      }
      if (AreaConflict != 0) {
        output.WriteRawTag(136, 1);
        output.WriteInt32(AreaConflict);
      }
      if (Case != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(Case);
      }
      // Writes nothing for an empty list; otherwise one packed block using the codec's tag 154.
      caseDynamic_.WriteTo(output, _repeated_caseDynamic_codec);
      if (BuildTime != 0L) {
        // 160, 1 is the varint spelling of 160 = 20 << 3, a varint-typed field 20.
        output.WriteRawTag(160, 1);
        output.WriteInt64(BuildTime);
      }
      // Resource and ResourceCount are written one after the other at their field-number positions
      // 21 and 22, keeping the output ordered by field number.
      resource_.WriteTo(output, _repeated_resource_codec);
      resourceCount_.WriteTo(output, _repeated_resourceCount_codec);
      if (SoldiersLimit != 0) {
        output.WriteRawTag(184, 1);
        output.WriteInt32(SoldiersLimit);
      }
      if (TroopLimit != 0) {
        output.WriteRawTag(192, 1);
        output.WriteInt32(TroopLimit);
      }
      if (Life != 0) {
        output.WriteRawTag(200, 1);
        output.WriteInt32(Life);
      }
      if (DamageValue != 0) {
        output.WriteRawTag(208, 1);
        output.WriteInt32(DamageValue);
      }
      if (RepairValue != 0) {
        output.WriteRawTag(216, 1);
        output.WriteInt32(RepairValue);
      }
      if (RepairCooldown != 0) {
        output.WriteRawTag(224, 1);
        output.WriteInt32(RepairCooldown);
      }
      // Fields 29 and 30 follow RepairCooldown (28), again in numeric order.
      repairResource_.WriteTo(output, _repeated_repairResource_codec);
      repairResourceCount_.WriteTo(output, _repeated_repairResourceCount_codec);
      if (RepairGold != 0) {
        output.WriteRawTag(248, 1);
        output.WriteInt32(RepairGold);
      }
      if (GuildPage != 0) {
        // 128, 2 encodes 256 = 32 << 3.
        output.WriteRawTag(128, 2);
        output.WriteInt32(GuildPage);
      }
      if (Count != 0) {
        output.WriteRawTag(136, 2);
        output.WriteInt32(Count);
      }
      if (MugShot.Length != 0) {
        // 146, 2 encodes 274 = (34 << 3) | 2, a length-delimited string.
        output.WriteRawTag(146, 2);
        output.WriteString(MugShot);
      }
      // Unrecognised fields go last, after every known field, so data this class cannot read still
      // round-trips through a parse and write.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      if (global::IFix.WrappersManagerImpl.IsPatched(12062)) {
            return global::IFix.WrappersManagerImpl.GetPatch(12062).__Gen_Wrap_34(this);
          }
 // Uses the same conditions and field order as WriteTo, so the total matches the bytes WriteTo
 // will emit; a change to one method needs the same change in the other.
 int size = 0;
      if (Id != 0) {
        // One tag byte plus the varint length of the value: Id 300 gives 1 + 2 = 3 bytes, while Id
        // -1 gives 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Switch != false) {
        // One tag byte plus one byte for true.
        size += 1 + 1;
      }
      if (Group != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Group);
      }
      if (Name != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Name);
      }
      if (Model.Length != 0) {
        // Tag byte plus the length prefix plus the UTF-8 bytes: "abc" gives 1 + (1 + 3) = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Model);
      }
      if (ModelSize != 0F) {
        // Fixed floats always take one tag byte plus four data bytes, whatever the value.
        size += 1 + 4;
      }
      if (AttackSize != 0F) {
        size += 1 + 4;
      }
      if (AvoidSize != 0F) {
        size += 1 + 4;
      }
      if (ModelIcon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ModelIcon);
      }
      if (Img.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Img);
      }
      if (Content != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Content);
      }
      if (BuildPermission != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuildPermission);
      }
      if (TerrainCheck != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TerrainCheck);
      }
      if (AreaType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AreaType);
      }
      if (AreaRange != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AreaRange);
      }
      if (ShowTarget != 0) {
        // Two tag bytes for fields 16 and up: ShowTarget 5 gives 2 + 1 = 3 bytes.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ShowTarget);
      }
      if (AreaConflict != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(AreaConflict);
      }
      if (Case != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Case);
      }
      // The list's size includes its own tag and length prefix, and is 0 when the list is empty.
      size += caseDynamic_.CalculateSize(_repeated_caseDynamic_codec);
      if (BuildTime != 0L) {
        // BuildTime 1000 gives 2 tag bytes + 2 varint bytes = 4.
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(BuildTime);
      }
      size += resource_.CalculateSize(_repeated_resource_codec);
      size += resourceCount_.CalculateSize(_repeated_resourceCount_codec);
      if (SoldiersLimit != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(SoldiersLimit);
      }
      if (TroopLimit != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TroopLimit);
      }
      if (Life != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Life);
      }
      if (DamageValue != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DamageValue);
      }
      if (RepairValue != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RepairValue);
      }
      if (RepairCooldown != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RepairCooldown);
      }
      size += repairResource_.CalculateSize(_repeated_repairResource_codec);
      size += repairResourceCount_.CalculateSize(_repeated_repairResourceCount_codec);
      if (RepairGold != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RepairGold);
      }
      if (GuildPage != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GuildPage);
      }
      if (Count != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      if (MugShot.Length != 0) {
        // Two-byte tag 146, 2 plus the length-prefixed string.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(MugShot);
      }
      if (_unknownFields != null) {
        // Added only when unknown fields exist, just as WriteTo writes them only when present.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<GuildBuildingRow>.MergeFrom(GuildBuildingRow other) {
      if (global::IFix.WrappersManagerImpl.IsPatched(12063)) {
            global::IFix.WrappersManagerImpl.GetPatch(12063).__Gen_Wrap_2(this, other);
            return;
          }
 // A null source is ignored, leaving this row unchanged.
 if (other == null) {
        return;
      }
      // Only non-default source values overwrite: with this.Id 7 and other.Id 0, Id stays 7, so
      // merging can never reset a field to its default.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Switch != false) {
        Switch = other.Switch;
      }
      if (other.Group != 0) {
        Group = other.Group;
      }
      if (other.Name != 0) {
        Name = other.Name;
      }
      // An empty source string leaves this row's string as it is; a non-empty one replaces it
      // through the setter.
      if (other.Model.Length != 0) {
        Model = other.Model;
      }
      // The float test uses !=, so a source value of -0F counts as default and is not copied.
      if (other.ModelSize != 0F) {
        ModelSize = other.ModelSize;
      }
      if (other.AttackSize != 0F) {
        AttackSize = other.AttackSize;
      }
      if (other.AvoidSize != 0F) {
        AvoidSize = other.AvoidSize;
      }
      if (other.ModelIcon.Length != 0) {
        ModelIcon = other.ModelIcon;
      }
      if (other.Img.Length != 0) {
        Img = other.Img;
      }
      if (other.Content != 0) {
        Content = other.Content;
      }
      if (other.BuildPermission != 0) {
        BuildPermission = other.BuildPermission;
      }
      if (other.TerrainCheck != 0) {
        TerrainCheck = other.TerrainCheck;
      }
      if (other.AreaType != 0) {
        AreaType = other.AreaType;
      }
      if (other.AreaRange != 0) {
        AreaRange = other.AreaRange;
      }
      if (other.ShowTarget != 0) {
        ShowTarget = other.ShowTarget;
      }
      if (other.AreaConflict != 0) {
        AreaConflict = other.AreaConflict;
      }
      if (other.Case != 0) {
        Case = other.Case;
      }
      // Lists are appended, not replaced: this [1, 2] merged with [3] gives [1, 2, 3], and merging
      // the same source twice duplicates its entries.
      caseDynamic_.Add(other.caseDynamic_);
      if (other.BuildTime != 0L) {
        BuildTime = other.BuildTime;
      }
      resource_.Add(other.resource_);
      resourceCount_.Add(other.resourceCount_);
      if (other.SoldiersLimit != 0) {
        SoldiersLimit = other.SoldiersLimit;
      }
      if (other.TroopLimit != 0) {
        TroopLimit = other.TroopLimit;
      }
      if (other.Life != 0) {
        Life = other.Life;
      }
      if (other.DamageValue != 0) {
        DamageValue = other.DamageValue;
      }
      if (other.RepairValue != 0) {
        RepairValue = other.RepairValue;
      }
      if (other.RepairCooldown != 0) {
        RepairCooldown = other.RepairCooldown;
      }
      // The repair lists follow the same append rule, so after a merge they may differ in length
      // from each other if the sources did.
      repairResource_.Add(other.repairResource_);
      repairResourceCount_.Add(other.repairResourceCount_);
      if (other.RepairGold != 0) {
        RepairGold = other.RepairGold;
      }
      if (other.GuildPage != 0) {
        GuildPage = other.GuildPage;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
      if (other.MugShot.Length != 0) {
        MugShot = other.MugShot;
      }
      // Unknown fields from both rows are combined, so nothing unrecognised is lost in a merge.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (global::IFix.WrappersManagerImpl.IsPatched(12064)) {
            global::IFix.WrappersManagerImpl.GetPatch(12064).__Gen_Wrap_2(this, input);
            return;
          }
 uint tag;
      // Reads one tag at a time until ReadTag returns 0 at the end of input; a scalar field seen
      // twice keeps its last value, while list entries accumulate.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags with no matching case are stored in _unknownFields rather than dropped, which
            // lets WriteTo emit them again later.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Tag 8 is field 1 as a varint; the value goes through the property setter.
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Switch = input.ReadBool();
            break;
          }
          case 24: {
            Group = input.ReadInt32();
            break;
          }
          case 32: {
            Name = input.ReadInt32();
            break;
          }
          case 42: {
            // ReadString never yields null, so the null check in the setter always passes here.
            Model = input.ReadString();
            break;
          }
          case 53: {
            // Tag 53 signals a fixed 32-bit field, read as four bytes into a float.
            ModelSize = input.ReadFloat();
            break;
          }
          case 61: {
            AttackSize = input.ReadFloat();
            break;
          }
          case 69: {
            AvoidSize = input.ReadFloat();
            break;
          }
          case 74: {
            ModelIcon = input.ReadString();
            break;
          }
          case 82: {
            Img = input.ReadString();
            break;
          }
          case 88: {
            Content = input.ReadInt32();
            break;
          }
          case 96: {
            BuildPermission = input.ReadInt32();
            break;
          }
          case 104: {
            TerrainCheck = input.ReadInt32();
            break;
          }
          case 112: {
            AreaType = input.ReadInt32();
            break;
          }
          case 120: {
            AreaRange = input.ReadInt32();
            break;
          }
          // The switch works on the decoded tag value, so the two wire bytes 128, 1 arrive here as
          // 128.
          case 128: {
            ShowTarget = input.ReadInt32();
            break;
          }
          case 136: {
            AreaConflict = input.ReadInt32();
            break;
          }
          case 144: {
            Case = input.ReadInt32();
            break;
          }
          // Both encodings of field 19 are accepted: 154 for a packed block and 152 for a single
          // unpacked varint, and either way AddEntriesFrom appends to the existing list.
          case 154:
          case 152: {
            caseDynamic_.AddEntriesFrom(input, _repeated_caseDynamic_codec);
            break;
          }
          case 160: {
            // Tag 160 is field 20, read as a 64-bit varint.
            BuildTime = input.ReadInt64();
            break;
          }
          // Same packed (170) or unpacked (168) choice for field 21.
          case 170:
          case 168: {
            resource_.AddEntriesFrom(input, _repeated_resource_codec);
            break;
          }
          // Packed 178 or unpacked 176 for field 22.
          case 178:
          case 176: {
            resourceCount_.AddEntriesFrom(input, _repeated_resourceCount_codec);
            break;
          }
          case 184: {
            SoldiersLimit = input.ReadInt32();
            break;
          }
          case 192: {
            TroopLimit = input.ReadInt32();
            break;
          }
          case 200: {
            Life = input.ReadInt32();
            break;
          }
          case 208: {
            DamageValue = input.ReadInt32();
            break;
          }
          case 216: {
            RepairValue = input.ReadInt32();
            break;
          }
          case 224: {
            RepairCooldown = input.ReadInt32();
            break;
          }
          // Packed 234 or unpacked 232 for field 29.
          case 234:
          case 232: {
            repairResource_.AddEntriesFrom(input, _repeated_repairResource_codec);
            break;
          }
          // Packed 242 or unpacked 240 for field 30.
          case 242:
          case 240: {
            repairResourceCount_.AddEntriesFrom(input, _repeated_repairResourceCount_codec);
            break;
          }
          case 248: {
            RepairGold = input.ReadInt32();
            break;
          }
          // 256 is field 32, sent on the wire as 128, 2.
          case 256: {
            GuildPage = input.ReadInt32();
            break;
          }
          case 264: {
            Count = input.ReadInt32();
            break;
          }
          // 274 is field 34, the length-delimited MugShot string.
          case 274: {
            MugShot = input.ReadString();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Calls object.Equals, which compares references only, so two rows with identical fields are
    /// unequal here unlike with Equals.
    /// </summary>
    public bool BaseEquals(object other) {
      return base.Equals(other);
    }

    /// <summary>
    /// Returns object's identity-based hash, ignoring every field.
    /// </summary>
    public int BaseGetHashCode() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns object.ToString, which gives the type's full name instead of the JSON text produced
    /// by ToString.
    /// </summary>
    public string BaseToString() {
      return base.ToString();
    }

}

#endregion
}
