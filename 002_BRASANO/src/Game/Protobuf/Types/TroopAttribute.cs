/*
 * Serializes, parses, copies, compares and merges a protobuf message of seven float fields,
 * numbered 1 to 7. Each field is written as a one-byte tag followed by a four-byte fixed32 value.
 * Parsing runs through MergeFrom(CodedInputStream), which dispatches on raw tags and keeps
 * unrecognised ones in _unknownFields. WriteTo, CalculateSize, Equals and GetHashCode all read the
 * seven properties plus that set. A property equal to 0F counts as absent: it is not written, not
 * hashed, and not copied by a message merge. Each property and method except kah, kai and kaj
 * first asks IFix.WrappersManagerImpl whether its id is patched; if so, it returns the patch's
 * result instead of running its own body.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  #region Messages
  public sealed class TroopAttribute : pb::IMessage<TroopAttribute> {
    /// <summary>
    /// A single parser is shared by every caller, and its factory creates a fresh empty instance
    /// for each parse.
    /// </summary>
    private static readonly pb::MessageParser<TroopAttribute> _parser = new pb::MessageParser<TroopAttribute>(() => new TroopAttribute());
    /// <summary>
    /// Stays null until a parse or merge meets a tag this type does not know. WriteTo,
    /// CalculateSize and GetHashCode skip it while it is null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TroopAttribute> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(31005)) { return IFix.WrappersManagerImpl.GetPatch(31005).__Gen_Wrap_4192(); } ; return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 selects the first message type in TroopAttributeReflection's file descriptor.
      // Reflection-based output such as ToString depends on this index pointing at this type.
      get { if (IFix.WrappersManagerImpl.IsPatched(31006)) { return IFix.WrappersManagerImpl.GetPatch(31006).__Gen_Wrap_1736(); } ; return global::Game.Protobuf.Types.TroopAttributeReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(31007)) { return IFix.WrappersManagerImpl.GetPatch(31007).__Gen_Wrap_1737(this); } ; return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TroopAttribute() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TroopAttribute(TroopAttribute other) : this() {
      // The seven fields are plain floats, so copying them already makes the new instance
      // independent; only the unknown-field set needs its own Clone.
      atk_ = other.atk_;
      def_ = other.def_;
      str_ = other.str_;
      wis_ = other.wis_;
      lead_ = other.lead_;
      command_ = other.command_;
      troopAmount_ = other.troopAmount_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    TroopAttribute pb::IDeepCloneable<TroopAttribute>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(31008)) { return IFix.WrappersManagerImpl.GetPatch(31008).__Gen_Wrap_3334(this); } ; return new TroopAttribute(this);
    }

    /// <summary>Field number for the "atk" field.</summary>
    public const int AtkFieldNumber = 1;
    /// <summary>
    /// Like the other six float fields, this one has no range check: negatives, NaN and infinities
    /// are stored and written as they are.
    /// </summary>
    private float atk_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Atk {
      get { if (IFix.WrappersManagerImpl.IsPatched(31009)) { return IFix.WrappersManagerImpl.GetPatch(31009).__Gen_Wrap_4(this); } ; return atk_; }
      // Setting 0F makes the field count as absent for writing, hashing and merging.
      set { if (IFix.WrappersManagerImpl.IsPatched(31010)) { IFix.WrappersManagerImpl.GetPatch(31010).__Gen_Wrap_15(this, value); return; } ; atk_ = value; }
    }

    /// <summary>Field number for the "def" field.</summary>
    public const int DefFieldNumber = 2;
    private float def_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Def {
      get { if (IFix.WrappersManagerImpl.IsPatched(31011)) { return IFix.WrappersManagerImpl.GetPatch(31011).__Gen_Wrap_4(this); } ; return def_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(31012)) { IFix.WrappersManagerImpl.GetPatch(31012).__Gen_Wrap_15(this, value); return; } ; def_ = value; }
    }

    /// <summary>Field number for the "str" field.</summary>
    public const int StrFieldNumber = 3;
    private float str_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Str {
      get { if (IFix.WrappersManagerImpl.IsPatched(31013)) { return IFix.WrappersManagerImpl.GetPatch(31013).__Gen_Wrap_4(this); } ; return str_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(31014)) { IFix.WrappersManagerImpl.GetPatch(31014).__Gen_Wrap_15(this, value); return; } ; str_ = value; }
    }

    /// <summary>Field number for the "wis" field.</summary>
    public const int WisFieldNumber = 4;
    private float wis_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Wis {
      get { if (IFix.WrappersManagerImpl.IsPatched(31015)) { return IFix.WrappersManagerImpl.GetPatch(31015).__Gen_Wrap_4(this); } ; return wis_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(31016)) { IFix.WrappersManagerImpl.GetPatch(31016).__Gen_Wrap_15(this, value); return; } ; wis_ = value; }
    }

    /// <summary>Field number for the "lead" field.</summary>
    public const int LeadFieldNumber = 5;
    private float lead_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Lead {
      get { if (IFix.WrappersManagerImpl.IsPatched(31017)) { return IFix.WrappersManagerImpl.GetPatch(31017).__Gen_Wrap_4(this); } ; return lead_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(31018)) { IFix.WrappersManagerImpl.GetPatch(31018).__Gen_Wrap_15(this, value); return; } ; lead_ = value; }
    }

    /// <summary>Field number for the "command" field.</summary>
    public const int CommandFieldNumber = 6;
    private float command_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Command {
      get { if (IFix.WrappersManagerImpl.IsPatched(31019)) { return IFix.WrappersManagerImpl.GetPatch(31019).__Gen_Wrap_4(this); } ; return command_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(31020)) { IFix.WrappersManagerImpl.GetPatch(31020).__Gen_Wrap_15(this, value); return; } ; command_ = value; }
    }

    /// <summary>Field number for the "troop_amount" field.</summary>
    public const int TroopAmountFieldNumber = 7;
    /// <summary>
    /// Field 7 is the last known field; its tag is 61, the highest one this type handles.
    /// </summary>
    private float troopAmount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float TroopAmount {
      get { if (IFix.WrappersManagerImpl.IsPatched(31021)) { return IFix.WrappersManagerImpl.GetPatch(31021).__Gen_Wrap_4(this); } ; return troopAmount_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(31022)) { IFix.WrappersManagerImpl.GetPatch(31022).__Gen_Wrap_15(this, value); return; } ; troopAmount_ = value; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(31023)) { return IFix.WrappersManagerImpl.GetPatch(31023).__Gen_Wrap_20(this, other); } ; return ((global::System.IEquatable<TroopAttribute>)this).Equals(other as TroopAttribute); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<TroopAttribute>.Equals(TroopAttribute other) {
      if (IFix.WrappersManagerImpl.IsPatched(31024)) { return IFix.WrappersManagerImpl.GetPatch(31024).__Gen_Wrap_20(this, other); } ; if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Bitwise comparison differs from ==. A NaN equals a NaN with the same bits, while 0F and
      // -0F are unequal.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Atk, other.Atk)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Def, other.Def)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Str, other.Str)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Wis, other.Wis)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Lead, other.Lead)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Command, other.Command)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(TroopAmount, other.TroopAmount)) return false;
      // Unknown fields take part, so messages with equal floats but different unrecognised data
      // are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(31025)) { return IFix.WrappersManagerImpl.GetPatch(31025).__Gen_Wrap_34(this); } ; int hash = 1;
      // The != 0F test is true for NaN but false for -0F, so a -0F field adds nothing to the hash,
      // just like 0F.
      if (Atk != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Atk);
      if (Def != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Def);
      if (Str != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Str);
      if (Wis != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Wis);
      if (Lead != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Lead);
      if (Command != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Command);
      if (TroopAmount != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(TroopAmount);
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(31026)) { return IFix.WrappersManagerImpl.GetPatch(31026).__Gen_Wrap_0(this); } ; return pb::JsonFormatter.ToDiagnosticString(this); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Each tag is (field number << 3) | 5, where wire type 5 means fixed 32 bits: field 1 gives
      // 13, and field 7 gives 61. Because -0F != 0F is false, a -0F value is not written and reads
      // back as absent, while NaN is written.
      if (IFix.WrappersManagerImpl.IsPatched(31027)) { IFix.WrappersManagerImpl.GetPatch(31027).__Gen_Wrap_2(this, output); return; } ; if (Atk != 0F) {
        output.WriteRawTag(13);
        output.WriteFloat(Atk);
      }
      if (Def != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(Def);
      }
      if (Str != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(Str);
      }
      if (Wis != 0F) {
        output.WriteRawTag(37);
        output.WriteFloat(Wis);
      }
      if (Lead != 0F) {
        output.WriteRawTag(45);
        output.WriteFloat(Lead);
      }
      if (Command != 0F) {
        output.WriteRawTag(53);
        output.WriteFloat(Command);
      }
      if (TroopAmount != 0F) {
        output.WriteRawTag(61);
        output.WriteFloat(TroopAmount);
      }
      // Unknown fields are written last, as they were read, so a message parsed from newer data
      // keeps fields this type does not know when written again.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(31028)) { return IFix.WrappersManagerImpl.GetPatch(31028).__Gen_Wrap_34(this); } ; int size = 0;
      // Each nonzero float costs exactly 5 bytes, one tag byte plus 4 data bytes. With all seven
      // set and no unknown fields, the size is 35; with none set, it is 0.
      if (Atk != 0F) {
        size += 1 + 4;
      }
      if (Def != 0F) {
        size += 1 + 4;
      }
      if (Str != 0F) {
        size += 1 + 4;
      }
      if (Wis != 0F) {
        size += 1 + 4;
      }
      if (Lead != 0F) {
        size += 1 + 4;
      }
      if (Command != 0F) {
        size += 1 + 4;
      }
      if (TroopAmount != 0F) {
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<TroopAttribute>.MergeFrom(TroopAttribute other) {
      if (IFix.WrappersManagerImpl.IsPatched(31029)) { IFix.WrappersManagerImpl.GetPatch(31029).__Gen_Wrap_2(this, other); return; } ; if (other == null) {
        return;
      }
      // Only nonzero values in other are copied. A zero in other never clears a value held here,
      // so merging cannot reset a field to 0F.
      if (other.Atk != 0F) {
        Atk = other.Atk;
      }
      if (other.Def != 0F) {
        Def = other.Def;
      }
      if (other.Str != 0F) {
        Str = other.Str;
      }
      if (other.Wis != 0F) {
        Wis = other.Wis;
      }
      if (other.Lead != 0F) {
        Lead = other.Lead;
      }
      if (other.Command != 0F) {
        Command = other.Command;
      }
      if (other.TroopAmount != 0F) {
        TroopAmount = other.TroopAmount;
      }
      // Unrecognised data from both messages is combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(31030)) { IFix.WrappersManagerImpl.GetPatch(31030).__Gen_Wrap_2(this, input); return; } ; uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. An empty stream leaves every
      // field unchanged.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are kept rather than dropped. This includes a known field number
            // sent with a different wire type, because its tag will not match any case below.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 13: {
            // If a field appears more than once in the stream, each read overwrites the last, so
            // the final value wins.
            Atk = input.ReadFloat();
            break;
          }
          case 21: {
            Def = input.ReadFloat();
            break;
          }
          case 29: {
            Str = input.ReadFloat();
            break;
          }
          case 37: {
            Wis = input.ReadFloat();
            break;
          }
          case 45: {
            Lead = input.ReadFloat();
            break;
          }
          case 53: {
            Command = input.ReadFloat();
            break;
          }
          case 61: {
            // Reading a float here goes through the setter, so a patched setter also sees parsed
            // values.
            TroopAmount = input.ReadFloat();
            break;
          }
        }
      }
    }

    /// <summary>
    /// kah, kai and kaj call object's own Equals, GetHashCode and ToString, bypassing the
    /// overrides. So they give reference equality, the default identity hash and the type name
    /// instead of field-based results.
    /// </summary>
    public bool kah(object obj){
      return base.Equals(obj);  
    }
    public int kai(){
      return base.GetHashCode();  
    }
    public string kaj(){
      return base.ToString();  
    }
  }
  #endregion

}

#endregion Designer generated code
