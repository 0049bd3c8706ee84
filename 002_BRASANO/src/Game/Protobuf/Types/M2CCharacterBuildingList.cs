/*
 * Holds one character id and a list of building data messages, and converts them to and from the
 * protobuf wire format. Incoming bytes go through the static parser into
 * MergeFrom(CodedInputStream), and outgoing bytes come from CalculateSize and then WriteTo, which
 * use the same tags and the same shared list codec. Most members first ask
 * IFix.WrappersManagerImpl whether their numeric id is patched, and if it is they return the patch
 * wrapper's result instead of running the body after it. Tags the reader does not know are kept
 * and written back after the known fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>
  /// M2C 建筑列表
  /// </summary>
  public sealed class M2CCharacterBuildingList : pb::IMessage<M2CCharacterBuildingList> {
    /// <summary>
    /// One parser is shared by all callers; its factory makes an empty instance, which parsing then
    /// fills through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<M2CCharacterBuildingList> _parser = new pb::MessageParser<M2CCharacterBuildingList>(() => new M2CCharacterBuildingList());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in, so each use below checks for null
    /// first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// The patch check runs before the shared parser is returned, so a patch can supply a different
    /// parser.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<M2CCharacterBuildingList> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(27602)) { return IFix.WrappersManagerImpl.GetPatch(27602).__Gen_Wrap_3767(); }
 return _parser; } }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position: this message is taken to be the first message
      // type in its reflection file.
      get { if (IFix.WrappersManagerImpl.IsPatched(27603)) { return IFix.WrappersManagerImpl.GetPatch(27603).__Gen_Wrap_1736(); }
 return global::Game.Protobuf.Types.M2CCharacterBuildingDataReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(27604)) { return IFix.WrappersManagerImpl.GetPatch(27604).__Gen_Wrap_1737(this); }
 return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public M2CCharacterBuildingList() {
}
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public M2CCharacterBuildingList(M2CCharacterBuildingList other) : this() {
      characterId_ = other.characterId_;
      // The copy gets its own list through Clone, so adding to or removing from one copy's
      // Buildings leaves the other unchanged.
      buildings_ = other.buildings_.Clone();
      // UnknownFieldSet.Clone accepts a null set, so a source with no unknown fields gives a copy
      // that also has none.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    M2CCharacterBuildingList pb::IDeepCloneable<M2CCharacterBuildingList>.Clone() { if (IFix.WrappersManagerImpl.IsPatched(27605)) { return IFix.WrappersManagerImpl.GetPatch(27605).__Gen_Wrap_3768(this); }
 return new M2CCharacterBuildingList(this); }

    /// <summary>Field number for the "CharacterId" field.</summary>
    public const int CharacterIdFieldNumber = 1;
    /// <summary>
    /// A value of 0 is the protobuf default and is never written, so a zero id and a missing id
    /// read back the same.
    /// </summary>
    private uint characterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint CharacterId {
      get { if (IFix.WrappersManagerImpl.IsPatched(27606)) { return IFix.WrappersManagerImpl.GetPatch(27606).__Gen_Wrap_622(this); }
 return characterId_; }
      // Patched setters return early, so characterId_ is left unchanged unless the patch sets it.
      set { if (IFix.WrappersManagerImpl.IsPatched(27607)) { IFix.WrappersManagerImpl.GetPatch(27607).__Gen_Wrap_530(this, value); return; }
 characterId_ = value; }
    }

    /// <summary>Field number for the "buildings" field.</summary>
    public const int BuildingsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2, (2 &lt;&lt; 3) | 2, since each building is written as a
    /// length-prefixed embedded message.
    /// </summary>
    private static readonly pb::FieldCodec<global::Game.Protobuf.Types.M2CCharacterBuildingData> _repeated_buildings_codec
        = pb::FieldCodec.ForMessage(18, global::Game.Protobuf.Types.M2CCharacterBuildingData.Parser);
    /// <summary>
    /// The list is readonly and Buildings has no setter, so callers change its contents in place
    /// and cannot swap in another list.
    /// </summary>
    private readonly pbc::RepeatedField<global::Game.Protobuf.Types.M2CCharacterBuildingData> buildings_ = new pbc::RepeatedField<global::Game.Protobuf.Types.M2CCharacterBuildingData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Game.Protobuf.Types.M2CCharacterBuildingData> Buildings {
      get { if (IFix.WrappersManagerImpl.IsPatched(27608)) { return IFix.WrappersManagerImpl.GetPatch(27608).__Gen_Wrap_3769(this); }
 return buildings_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(27609)) { return IFix.WrappersManagerImpl.GetPatch(27609).__Gen_Wrap_20(this, other); }
 return ((global::System.IEquatable<M2CCharacterBuildingList>)this).Equals(other as M2CCharacterBuildingList); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<M2CCharacterBuildingList>.Equals(M2CCharacterBuildingList other) { if (IFix.WrappersManagerImpl.IsPatched(27610)) { return IFix.WrappersManagerImpl.GetPatch(27610).__Gen_Wrap_20(this, other); }
 if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in order and the first difference returns false; RepeatedField.Equals
      // needs the same count and equal elements at each position.
      if (CharacterId != other.CharacterId) return false;
      if(!buildings_.Equals(other.buildings_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(27611)) { return IFix.WrappersManagerImpl.GetPatch(27611).__Gen_Wrap_34(this); }
 // The hash starts at 1 and XORs in each part; a zero id is skipped, just as WriteTo skips it.
 int hash = 1;
      if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
      hash ^= buildings_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(27612)) { return IFix.WrappersManagerImpl.GetPatch(27612).__Gen_Wrap_0(this); }
 return pb::JsonFormatter.ToDiagnosticString(this); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (IFix.WrappersManagerImpl.IsPatched(27613)) { IFix.WrappersManagerImpl.GetPatch(27613).__Gen_Wrap_2(this, output); return; }
 // Tag 8 is field 1 with wire type 0, a varint, (1 << 3) | 0.
 if (CharacterId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(CharacterId);
      }
      // An empty list writes nothing; otherwise every element gets its own tag 18 and length
      // prefix.
      buildings_.WriteTo(output, _repeated_buildings_codec);
      // Unknown fields are written last, after the known fields, whatever their position in the
      // input.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(27614)) { return IFix.WrappersManagerImpl.GetPatch(27614).__Gen_Wrap_34(this); }
 // The result must match what WriteTo emits byte for byte, so each branch mirrors the one in
 // WriteTo.
 int size = 0;
      if (CharacterId != 0) {
        // One byte for tag 8 plus the varint length; for example, an id of 300 takes 2 varint
        // bytes, giving 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CharacterId);
      }
      size += buildings_.CalculateSize(_repeated_buildings_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<M2CCharacterBuildingList>.MergeFrom(M2CCharacterBuildingList other) { if (IFix.WrappersManagerImpl.IsPatched(27615)) { IFix.WrappersManagerImpl.GetPatch(27615).__Gen_Wrap_2(this, other); return; }
 // A null source leaves this instance unchanged instead of throwing.
 if (other == null) {
        return;
      }
      // A zero id in the source cannot overwrite a nonzero one here, because zero counts as unset.
      if (other.CharacterId != 0) {
        CharacterId = other.CharacterId;
      }
      // Buildings are appended, not replaced: merging a source with 2 entries into one with 3
      // leaves 5.
      buildings_.Add(other.buildings_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(27616)) { IFix.WrappersManagerImpl.GetPatch(27616).__Gen_Wrap_2(this, input); return; }
 uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any other tag, including a known field number with an unexpected wire type, is kept as
          // unknown and not dropped.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Unlike MergeFrom of another message, a 0 read here is stored, so a later explicit zero
          // replaces an earlier id.
          case 8: {
            CharacterId = input.ReadUInt32();
            break;
          }
          // Each tag 18 adds one more entry, so buildings split across several places in the input
          // all collect into one list.
          case 18: {
            buildings_.AddEntriesFrom(input, _repeated_buildings_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// isf, isg and ish call object's own Equals, GetHashCode and ToString, skipping the overrides
    /// above: reference equality, identity hash and the type name.
    /// </summary>
    public bool isf(object obj) {
      return base.Equals(obj);
    }

    public int isg() {
      return base.GetHashCode();
    }

    public string ish() {
      return base.ToString();
    }

  }
}

#endregion Designer generated code
