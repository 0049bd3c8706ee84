/*
 * Holds one soldier record of numeric stats, asset name strings and three integer or float lists,
 * and converts it to and from the protobuf wire format. Bytes come in through
 * MergeFrom(CodedInputStream), which sends each wire tag to a property setter or a list, and go
 * out through CalculateSize and WriteTo, which skip zero and empty values so only set fields cost
 * bytes. Copying, merging, equality and hashing all cover the same fields plus any unknown ones.
 * Each member first asks IFix.WrappersManagerImpl whether its numeric id is patched and, if so,
 * returns or performs the patch wrapper's result instead of its own body. The last three members
 * turn Name and the image strings into display text and texture paths.
 */
using System;
using System.Diagnostics;
using System.Text;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace GameEngine.Data.Client {
  /// <summary>soldier data</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed class Soldier : pb::IMessage<Soldier> {
    /// <summary>
    /// Keeps fields whose tags MergeFrom does not recognise, with their data. It stays null until
    /// one is read. Clone, merge, equality and hashing carry it along, and WriteTo writes it back
    /// last, so a read-then-write round trip keeps those fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    private int name_;

    /// <summary>Field number for the "arm" field.</summary>
    public const int ArmFieldNumber = 3;
    private int arm_;

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 4;
    private int level_;

    /// <summary>Field number for the "atk_effect" field.</summary>
    public const int AtkEffectFieldNumber = 6;
    /// <summary>
    /// String fields start as "" and their setters reject null, so they are never null. That lets
    /// hashing, sizing and writing test Length without a null check.
    /// </summary>
    private string atkEffect_ = "";

    /// <summary>Field number for the "human_model" field.</summary>
    public const int HumanModelFieldNumber = 7;
    private string humanModel_ = "";

    /// <summary>Field number for the "format" field.</summary>
    public const int FormatFieldNumber = 8;
    private int format_;

    /// <summary>Field number for the "boat_model" field.</summary>
    public const int BoatModelFieldNumber = 11;
    private string boatModel_ = "";

    /// <summary>Field number for the "need_star" field.</summary>
    public const int NeedStarFieldNumber = 15;
    private int needStar_;

    /// <summary>Field number for the "atk" field.</summary>
    public const int AtkFieldNumber = 16;
    private int atk_;

    /// <summary>Field number for the "hp" field.</summary>
    public const int HpFieldNumber = 17;
    private int hp_;

    /// <summary>Field number for the "atk_distance" field.</summary>
    public const int AtkDistanceFieldNumber = 18;
    private int atkDistance_;

    /// <summary>Field number for the "move_speed" field.</summary>
    public const int MoveSpeedFieldNumber = 19;
    /// <summary>
    /// The only scalar float field. It goes on the wire as a fixed 4-byte value, not a varint, and
    /// Equals compares it by bit pattern.
    /// </summary>
    private float moveSpeed_;

    /// <summary>Field number for the "weight" field.</summary>
    public const int WeightFieldNumber = 20;
    private int weight_;

    /// <summary>Field number for the "restraintArm" field.</summary>
    public const int RestraintArmFieldNumber = 21;
    /// <summary>
    /// 170 is the packed tag for field 21: (21 &lt;&lt; 3) | 2, where wire type 2 means
    /// length-delimited. The codec therefore writes the whole list as one packed block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_restraintArm_codec
        = pb::FieldCodec.ForInt32(170);
    /// <summary>
    /// The list object is created once and has no setter, so callers change its contents in place
    /// through RestraintArm. Only the copy constructor replaces it, with a clone.
    /// </summary>
    private readonly pbc::RepeatedField<int> restraintArm_ = new pbc::RepeatedField<int>();

    /// <summary>Field number for the "restraintDmg" field.</summary>
    public const int RestraintDmgFieldNumber = 22;
    /// <summary>
    /// 178 is the packed tag for field 22: (22 &lt;&lt; 3) | 2 = 178.
    /// </summary>
    private static readonly pb::FieldCodec<float> _repeated_restraintDmg_codec
        = pb::FieldCodec.ForFloat(178);
    private readonly pbc::RepeatedField<float> restraintDmg_ = new pbc::RepeatedField<float>();

    /// <summary>Field number for the "advantageExplan" field.</summary>
    public const int AdvantageExplanFieldNumber = 23;
    /// <summary>
    /// 186 is the packed tag for field 23: (23 &lt;&lt; 3) | 2 = 186.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_advantageExplan_codec
        = pb::FieldCodec.ForInt32(186);
    private readonly pbc::RepeatedField<int> advantageExplan_ = new pbc::RepeatedField<int>();

    /// <summary>Field number for the "icon" field.</summary>
    public const int IconFieldNumber = 24;
    private string icon_ = "";

    /// <summary>Field number for the "picAll" field.</summary>
    public const int PicAllFieldNumber = 25;
    private string picAll_ = "";

    /// <summary>Field number for the "picStarup" field.</summary>
    public const int PicStarupFieldNumber = 26;
    private string picStarup_ = "";

    /// <summary>
    /// The parser builds an empty Soldier with the parameterless constructor and then merges the
    /// input into it, so any field absent from the bytes keeps its zero or "" default.
    /// </summary>
    private static readonly pb::MessageParser<Soldier> _parser = new pb::MessageParser<Soldier>(() => new Soldier());
    /// <summary>
    /// Shared static parser, used as Soldier.Parser.ParseFrom(...) to turn bytes into a new
    /// instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<Soldier> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(13799)) { return IFix.WrappersManagerImpl.GetPatch(13799).__Gen_Wrap_2304();} return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Returns the first message type in the SoldierReflection file descriptor, so this message
      // must stay at index 0 there.
      get { if (IFix.WrappersManagerImpl.IsPatched(13800)) { return IFix.WrappersManagerImpl.GetPatch(13800).__Gen_Wrap_1736();} return global::GameEngine.Data.Client.SoldierReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The instance descriptor just forwards to the static one, so every Soldier reports the same
      // descriptor.
      get { if (IFix.WrappersManagerImpl.IsPatched(13801)) { return IFix.WrappersManagerImpl.GetPatch(13801).__Gen_Wrap_1737(this);} return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Soldier() {
      
    }

    /// <summary>
    /// Makes a deep copy. Ints, the float and strings are assigned directly; .NET strings are
    /// immutable, so sharing them is harmless. The three lists and the unknown-field set are
    /// cloned, so changing the copy's lists never affects the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Soldier(Soldier other) : this() {
      id_ = other.id_;
      name_ = other.name_;
      arm_ = other.arm_;
      level_ = other.level_;
      atkEffect_ = other.atkEffect_;
      humanModel_ = other.humanModel_;
      format_ = other.format_;
      boatModel_ = other.boatModel_;
      needStar_ = other.needStar_;
      atk_ = other.atk_;
      hp_ = other.hp_;
      atkDistance_ = other.atkDistance_;
      moveSpeed_ = other.moveSpeed_;
      weight_ = other.weight_;
      restraintArm_ = other.restraintArm_.Clone();
      restraintDmg_ = other.restraintDmg_.Clone();
      advantageExplan_ = other.advantageExplan_.Clone();
      icon_ = other.icon_;
      picAll_ = other.picAll_;
      picStarup_ = other.picStarup_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    Soldier pb::IDeepCloneable<Soldier>.Clone() { if (IFix.WrappersManagerImpl.IsPatched(13802)) { return IFix.WrappersManagerImpl.GetPatch(13802).__Gen_Wrap_2305(this);}
      // Clone is the copy constructor, so it has the same deep-copy behaviour.
      return new Soldier(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Id {
      // Every accessor uses the same pattern: if the IFix id is patched, the getter returns the
      // wrapper's value and the setter hands the value to the wrapper and returns without touching
      // the field.
      get { if (IFix.WrappersManagerImpl.IsPatched(13803)) { return IFix.WrappersManagerImpl.GetPatch(13803).__Gen_Wrap_34(this);} return id_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13804)) { IFix.WrappersManagerImpl.GetPatch(13804).__Gen_Wrap_8(this, value); return;}
        id_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Name {
      get { if (IFix.WrappersManagerImpl.IsPatched(13805)) { return IFix.WrappersManagerImpl.GetPatch(13805).__Gen_Wrap_34(this);} return name_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13806)) { IFix.WrappersManagerImpl.GetPatch(13806).__Gen_Wrap_8(this, value); return;}
        name_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Arm {
      get { if (IFix.WrappersManagerImpl.IsPatched(13807)) { return IFix.WrappersManagerImpl.GetPatch(13807).__Gen_Wrap_34(this);} return arm_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13808)) { IFix.WrappersManagerImpl.GetPatch(13808).__Gen_Wrap_8(this, value); return;}
        arm_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Level {
      get { if (IFix.WrappersManagerImpl.IsPatched(13809)) { return IFix.WrappersManagerImpl.GetPatch(13809).__Gen_Wrap_34(this);} return level_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13810)) { IFix.WrappersManagerImpl.GetPatch(13810).__Gen_Wrap_8(this, value); return;}
        level_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string AtkEffect {
      get { if (IFix.WrappersManagerImpl.IsPatched(13811)) { return IFix.WrappersManagerImpl.GetPatch(13811).__Gen_Wrap_0(this);} return atkEffect_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13812)) { IFix.WrappersManagerImpl.GetPatch(13812).__Gen_Wrap_2(this, value); return;}
        // ProtoPreconditions.CheckNotNull throws ArgumentNullException for null. That keeps the
        // never-null rule that the Length checks elsewhere depend on. The other string setters do
        // the same.
        atkEffect_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string HumanModel {
      get { if (IFix.WrappersManagerImpl.IsPatched(13813)) { return IFix.WrappersManagerImpl.GetPatch(13813).__Gen_Wrap_0(this);} return humanModel_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13814)) { IFix.WrappersManagerImpl.GetPatch(13814).__Gen_Wrap_2(this, value); return;}
        humanModel_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Format {
      get { if (IFix.WrappersManagerImpl.IsPatched(13815)) { return IFix.WrappersManagerImpl.GetPatch(13815).__Gen_Wrap_34(this);} return format_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13816)) { IFix.WrappersManagerImpl.GetPatch(13816).__Gen_Wrap_8(this, value); return;}
        format_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string BoatModel {
      get { if (IFix.WrappersManagerImpl.IsPatched(13817)) { return IFix.WrappersManagerImpl.GetPatch(13817).__Gen_Wrap_0(this);} return boatModel_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13818)) { IFix.WrappersManagerImpl.GetPatch(13818).__Gen_Wrap_2(this, value); return;}
        boatModel_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int NeedStar {
      get { if (IFix.WrappersManagerImpl.IsPatched(13819)) { return IFix.WrappersManagerImpl.GetPatch(13819).__Gen_Wrap_34(this);} return needStar_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13820)) { IFix.WrappersManagerImpl.GetPatch(13820).__Gen_Wrap_8(this, value); return;}
        needStar_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Atk {
      get { if (IFix.WrappersManagerImpl.IsPatched(13821)) { return IFix.WrappersManagerImpl.GetPatch(13821).__Gen_Wrap_34(this);} return atk_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13822)) { IFix.WrappersManagerImpl.GetPatch(13822).__Gen_Wrap_8(this, value); return;}
        atk_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Hp {
      get { if (IFix.WrappersManagerImpl.IsPatched(13823)) { return IFix.WrappersManagerImpl.GetPatch(13823).__Gen_Wrap_34(this);} return hp_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13824)) { IFix.WrappersManagerImpl.GetPatch(13824).__Gen_Wrap_8(this, value); return;}
        hp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int AtkDistance {
      get { if (IFix.WrappersManagerImpl.IsPatched(13825)) { return IFix.WrappersManagerImpl.GetPatch(13825).__Gen_Wrap_34(this);} return atkDistance_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13826)) { IFix.WrappersManagerImpl.GetPatch(13826).__Gen_Wrap_8(this, value); return;}
        atkDistance_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float MoveSpeed {
      get { if (IFix.WrappersManagerImpl.IsPatched(13827)) { return IFix.WrappersManagerImpl.GetPatch(13827).__Gen_Wrap_4(this);} return moveSpeed_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13828)) { IFix.WrappersManagerImpl.GetPatch(13828).__Gen_Wrap_15(this, value); return;}
        moveSpeed_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Weight {
      get { if (IFix.WrappersManagerImpl.IsPatched(13829)) { return IFix.WrappersManagerImpl.GetPatch(13829).__Gen_Wrap_34(this);} return weight_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13830)) { IFix.WrappersManagerImpl.GetPatch(13830).__Gen_Wrap_8(this, value); return;}
        weight_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> RestraintArm {
      // Getter only. Replacing the list is impossible, so merging and parsing append to this same
      // instance.
      get { if (IFix.WrappersManagerImpl.IsPatched(13831)) { return IFix.WrappersManagerImpl.GetPatch(13831).__Gen_Wrap_658(this);} return restraintArm_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<float> RestraintDmg {
      get { if (IFix.WrappersManagerImpl.IsPatched(13832)) { return IFix.WrappersManagerImpl.GetPatch(13832).__Gen_Wrap_2105(this);} return restraintDmg_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> AdvantageExplan {
      get { if (IFix.WrappersManagerImpl.IsPatched(13833)) { return IFix.WrappersManagerImpl.GetPatch(13833).__Gen_Wrap_658(this);} return advantageExplan_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Icon {
      get { if (IFix.WrappersManagerImpl.IsPatched(13834)) { return IFix.WrappersManagerImpl.GetPatch(13834).__Gen_Wrap_0(this);} return icon_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13835)) { IFix.WrappersManagerImpl.GetPatch(13835).__Gen_Wrap_2(this, value); return;}
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string PicAll {
      get { if (IFix.WrappersManagerImpl.IsPatched(13836)) { return IFix.WrappersManagerImpl.GetPatch(13836).__Gen_Wrap_0(this);} return picAll_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13837)) { IFix.WrappersManagerImpl.GetPatch(13837).__Gen_Wrap_2(this, value); return;}
        picAll_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string PicStarup {
      get { if (IFix.WrappersManagerImpl.IsPatched(13838)) { return IFix.WrappersManagerImpl.GetPatch(13838).__Gen_Wrap_0(this);} return picStarup_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13839)) { IFix.WrappersManagerImpl.GetPatch(13839).__Gen_Wrap_2(this, value); return;}
        picStarup_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// The as cast gives null for a non-Soldier argument, and the typed Equals returns false for
    /// null, so objects of other types never compare equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(13840)) { return IFix.WrappersManagerImpl.GetPatch(13840).__Gen_Wrap_20(this, other);}
      return ((global::System.IEquatable<Soldier>)this).Equals(other as Soldier);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<Soldier>.Equals(Soldier other) { if (IFix.WrappersManagerImpl.IsPatched(13841)) { return IFix.WrappersManagerImpl.GetPatch(13841).__Gen_Wrap_20(this, other);}
      // Null is never equal; the same reference is equal at once without comparing fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order and the method returns at the first difference.
      // Strings are compared by value with the string operator.
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      if (Arm != other.Arm) return false;
      if (Level != other.Level) return false;
      if (AtkEffect != other.AtkEffect) return false;
      if (HumanModel != other.HumanModel) return false;
      if (Format != other.Format) return false;
      if (BoatModel != other.BoatModel) return false;
      if (NeedStar != other.NeedStar) return false;
      if (Atk != other.Atk) return false;
      if (Hp != other.Hp) return false;
      if (AtkDistance != other.AtkDistance) return false;
      // Compares the float bits rather than using ==. Two NaNs with the same bits count as equal,
      // while 0f and -0f count as different.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(MoveSpeed, other.MoveSpeed)) return false;
      if (Weight != other.Weight) return false;
      // RepeatedField.Equals compares length and then each element in order, so [1,2] and [2,1]
      // are not equal.
      if(!restraintArm_.Equals(other.restraintArm_)) return false;
      if(!restraintDmg_.Equals(other.restraintDmg_)) return false;
      if(!advantageExplan_.Equals(other.advantageExplan_)) return false;
      if (Icon != other.Icon) return false;
      if (PicAll != other.PicAll) return false;
      if (PicStarup != other.PicStarup) return false;
      // The static object.Equals treats two null unknown-field sets as equal, so instances with no
      // unknown fields still match.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(13842)) { return IFix.WrappersManagerImpl.GetPatch(13842).__Gen_Wrap_34(this);}
      // Starts at 1 and XORs in the hash of each field that is not at its default, so default
      // fields add nothing. Example: only Id = 5 set; int.GetHashCode returns the value itself, so
      // the result is 1 ^ 5 = 4.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Name != 0) hash ^= Name.GetHashCode();
      if (Arm != 0) hash ^= Arm.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (AtkEffect.Length != 0) hash ^= AtkEffect.GetHashCode();
      if (HumanModel.Length != 0) hash ^= HumanModel.GetHashCode();
      if (Format != 0) hash ^= Format.GetHashCode();
      if (BoatModel.Length != 0) hash ^= BoatModel.GetHashCode();
      if (NeedStar != 0) hash ^= NeedStar.GetHashCode();
      if (Atk != 0) hash ^= Atk.GetHashCode();
      if (Hp != 0) hash ^= Hp.GetHashCode();
      if (AtkDistance != 0) hash ^= AtkDistance.GetHashCode();
      // Uses the same bitwise comparer as Equals, so instances that Equals treats as equal get the
      // same float contribution.
      if (MoveSpeed != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(MoveSpeed);
      if (Weight != 0) hash ^= Weight.GetHashCode();
      // List hashes are always XORed in, even when a list is empty, because RepeatedField has its
      // own hash for an empty list.
      hash ^= restraintArm_.GetHashCode();
      hash ^= restraintDmg_.GetHashCode();
      hash ^= advantageExplan_.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (PicAll.Length != 0) hash ^= PicAll.GetHashCode();
      if (PicStarup.Length != 0) hash ^= PicStarup.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(13843)) { return IFix.WrappersManagerImpl.GetPatch(13843).__Gen_Wrap_0(this);}
      // Produces the JSON diagnostic form of the message for logs and debugging, not a format
      // meant for parsing.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (IFix.WrappersManagerImpl.IsPatched(13844)) { IFix.WrappersManagerImpl.GetPatch(13844).__Gen_Wrap_2(this, output); return;}
      // Fields are written in ascending field-number order. Each raw tag is (field << 3) | wire
      // type; here 8 = (1 << 3) | 0 for a varint. A zero value is skipped, and a reader restores
      // it as the default.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Name != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Name);
      }
      if (Arm != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Arm);
      }
      if (Level != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Level);
      }
      if (AtkEffect.Length != 0) {
        // 50 = (6 << 3) | 2: AtkEffect is written as a length-prefixed UTF-8 string.
        output.WriteRawTag(50);
        output.WriteString(AtkEffect);
      }
      if (HumanModel.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(HumanModel);
      }
      if (Format != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Format);
      }
      if (BoatModel.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(BoatModel);
      }
      if (NeedStar != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(NeedStar);
      }
      if (Atk != 0) {
        // Tags of 128 and above need two varint bytes: (16 << 3) | 0 = 128 is sent as 128, 1. Atk
        // through Weight and the lists therefore all take two tag bytes.
        output.WriteRawTag(128, 1);
        output.WriteInt32(Atk);
      }
      if (Hp != 0) {
        output.WriteRawTag(136, 1);
        output.WriteInt32(Hp);
      }
      if (AtkDistance != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(AtkDistance);
      }
      if (MoveSpeed != 0F) {
        // 157 = (19 << 3) | 5, where wire type 5 is fixed32, so the float is followed by exactly 4
        // little-endian bytes.
        output.WriteRawTag(157, 1);
        output.WriteFloat(MoveSpeed);
      }
      if (Weight != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(Weight);
      }
      // Each list writes itself with its packed codec. An empty list writes nothing.
      restraintArm_.WriteTo(output, _repeated_restraintArm_codec);
      restraintDmg_.WriteTo(output, _repeated_restraintDmg_codec);
      advantageExplan_.WriteTo(output, _repeated_advantageExplan_codec);
      if (Icon.Length != 0) {
        output.WriteRawTag(194, 1);
        output.WriteString(Icon);
      }
      if (PicAll.Length != 0) {
        output.WriteRawTag(202, 1);
        output.WriteString(PicAll);
      }
      if (PicStarup.Length != 0) {
        output.WriteRawTag(210, 1);
        output.WriteString(PicStarup);
      }
      // Unknown fields go last, after all known fields, so they keep their data but not their
      // original position in the stream.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(13845)) { return IFix.WrappersManagerImpl.GetPatch(13845).__Gen_Wrap_34(this);}
      // Must match WriteTo byte for byte, since the output stream relies on this size. Fields 1 to
      // 15 cost 1 tag byte and fields 16 and up cost 2. Example: Id = 300 adds 1 + 2 = 3, because
      // 300 needs two varint bytes. A negative int32 takes 10 varint bytes.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Name != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Name);
      }
      if (Arm != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Arm);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (AtkEffect.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AtkEffect);
      }
      if (HumanModel.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HumanModel);
      }
      if (Format != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Format);
      }
      if (BoatModel.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BoatModel);
      }
      if (NeedStar != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NeedStar);
      }
      if (Atk != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Atk);
      }
      if (Hp != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Hp);
      }
      if (AtkDistance != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(AtkDistance);
      }
      if (MoveSpeed != 0F) {
        // 2 tag bytes plus the fixed 4 bytes of a float, whatever its value.
        size += 2 + 4;
      }
      if (Weight != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Weight);
      }
      // Each list reports its own packed size: tag, length prefix and elements. This is 0 when the
      // list is empty.
      size += restraintArm_.CalculateSize(_repeated_restraintArm_codec);
      size += restraintDmg_.CalculateSize(_repeated_restraintDmg_codec);
      size += advantageExplan_.CalculateSize(_repeated_advantageExplan_codec);
      if (Icon.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (PicAll.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(PicAll);
      }
      if (PicStarup.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(PicStarup);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<Soldier>.MergeFrom(Soldier other) { if (IFix.WrappersManagerImpl.IsPatched(13846)) { IFix.WrappersManagerImpl.GetPatch(13846).__Gen_Wrap_2(this, other); return;}
      // Merging from null does nothing.
      if (other == null) {
        return;
      }
      // Scalars and strings in other overwrite this only when non-zero or non-empty, so a zero in
      // other never clears a value already set here.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Name != 0) {
        Name = other.Name;
      }
      if (other.Arm != 0) {
        Arm = other.Arm;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.AtkEffect.Length != 0) {
        AtkEffect = other.AtkEffect;
      }
      if (other.HumanModel.Length != 0) {
        HumanModel = other.HumanModel;
      }
      if (other.Format != 0) {
        Format = other.Format;
      }
      if (other.BoatModel.Length != 0) {
        BoatModel = other.BoatModel;
      }
      if (other.NeedStar != 0) {
        NeedStar = other.NeedStar;
      }
      if (other.Atk != 0) {
        Atk = other.Atk;
      }
      if (other.Hp != 0) {
        Hp = other.Hp;
      }
      if (other.AtkDistance != 0) {
        AtkDistance = other.AtkDistance;
      }
      if (other.MoveSpeed != 0F) {
        MoveSpeed = other.MoveSpeed;
      }
      if (other.Weight != 0) {
        Weight = other.Weight;
      }
      // Lists are appended, not replaced. Example: this RestraintArm [1,2] merged with other [3]
      // gives [1,2,3].
      restraintArm_.Add(other.restraintArm_);
      restraintDmg_.Add(other.restraintDmg_);
      advantageExplan_.Add(other.advantageExplan_);
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.PicAll.Length != 0) {
        PicAll = other.PicAll;
      }
      if (other.PicStarup.Length != 0) {
        PicStarup = other.PicStarup;
      }
      // Unknown fields from both sides are combined; the result stays null only if both are null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(13847)) { IFix.WrappersManagerImpl.GetPatch(13847).__Gen_Wrap_2(this, input); return;}
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Values go through the
      // public setters, so string values pass the same null check.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // An unrecognised tag and its value are stored in _unknownFields rather than dropped,
            // so WriteTo can send them on unchanged.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Name = input.ReadInt32();
            break;
          }
          case 24: {
            Arm = input.ReadInt32();
            break;
          }
          case 32: {
            Level = input.ReadInt32();
            break;
          }
          case 50: {
            AtkEffect = input.ReadString();
            break;
          }
          case 58: {
            HumanModel = input.ReadString();
            break;
          }
          case 64: {
            Format = input.ReadInt32();
            break;
          }
          case 90: {
            BoatModel = input.ReadString();
            break;
          }
          case 120: {
            NeedStar = input.ReadInt32();
            break;
          }
          // ReadTag returns the decoded varint, so the two bytes 128, 1 written for Atk arrive
          // here as 128.
          case 128: {
            Atk = input.ReadInt32();
            break;
          }
          case 136: {
            Hp = input.ReadInt32();
            break;
          }
          case 144: {
            AtkDistance = input.ReadInt32();
            break;
          }
          // 157 is the fixed32 tag for field 19, the same tag that WriteTo emits for MoveSpeed.
          case 157: {
            MoveSpeed = input.ReadFloat();
            break;
          }
          case 160: {
            Weight = input.ReadInt32();
            break;
          }
          // Accepts field 21 as a packed block (170) or as a single varint element (168 = (21 <<
          // 3) | 0). AddEntriesFrom handles both and appends, so repeated occurrences build up in
          // order.
          case 170:
          case 168: {
            restraintArm_.AddEntriesFrom(input, _repeated_restraintArm_codec);
            break;
          }
          // Field 22 arrives as a packed block (178) or as one fixed32 float (181 = (22 << 3) |
          // 5).
          case 178:
          case 181: {
            restraintDmg_.AddEntriesFrom(input, _repeated_restraintDmg_codec);
            break;
          }
          // Field 23 arrives as a packed block (186) or as one varint (184 = (23 << 3) | 0).
          case 186:
          case 184: {
            advantageExplan_.AddEntriesFrom(input, _repeated_advantageExplan_codec);
            break;
          }
          case 194: {
            Icon = input.ReadString();
            break;
          }
          case 202: {
            PicAll = input.ReadString();
            break;
          }
          case 210: {
            PicStarup = input.ReadString();
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// Name is an int, not text. It is passed to FormSystem.GetString, and that call's string is
    /// returned, worked out again on every call.
    /// </summary>
    public string GetSoldierName()
    {
        if (IFix.WrappersManagerImpl.IsPatched(13848)) { return IFix.WrappersManagerImpl.GetPatch(13848).__Gen_Wrap_0(this);}
        return FormSystem.GetString(Name);
    }

    /// <summary>
    /// Texture path for Icon with the Common asset type. Like the two properties below, it is
    /// computed on every read and not cached.
    /// </summary>
    public string IconPath 
    {
        get { if (IFix.WrappersManagerImpl.IsPatched(13849)) { return IFix.WrappersManagerImpl.GetPatch(13849).__Gen_Wrap_0(this);}
            return AssetUtility.GetTexturePath(Icon, UITextureAssetType.Common);
        }
    }
    /// <summary>
    /// Texture path for PicAll with the Soldier asset type.
    /// </summary>
    public string BigPicPath 
    {
        get { if (IFix.WrappersManagerImpl.IsPatched(13850)) { return IFix.WrappersManagerImpl.GetPatch(13850).__Gen_Wrap_0(this);}
            return AssetUtility.GetTexturePath(PicAll, UITextureAssetType.Soldier);
        }
    }
    /// <summary>
    /// Texture path for PicStarup with the Soldier asset type; only the source string differs from
    /// BigPicPath.
    /// </summary>
    public string SmallPicPath 
    {
        get { if (IFix.WrappersManagerImpl.IsPatched(13851)) { return IFix.WrappersManagerImpl.GetPatch(13851).__Gen_Wrap_0(this);}
            return AssetUtility.GetTexturePath(PicStarup, UITextureAssetType.Soldier);
        }
    }
  }
}
