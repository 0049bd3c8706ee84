/*
 * Carries two lists as a Google.Protobuf message: Cache, a list of M2CPlayerData messages, and
 * GuildInvitePlayerIds, a list of unsigned IDs. Each list is a readonly RepeatedField paired with
 * a static FieldCodec, and WriteTo, CalculateSize and MergeFrom(CodedInputStream) all go through
 * that codec, so the tag it fixes decides how entries are written and read. Within this class the
 * lists are only appended to, by parsing or by MergeFrom from another message, and an empty list
 * adds nothing to the encoding. Apart from the constructors and the three Base helpers, each
 * member first checks IFix.WrappersManagerImpl.IsPatched with its own number and delegates to
 * GetPatch when that is true.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>
  /// 公会，查找玩家返回
  /// </summary>
  public sealed class M2CGuildFindPlayer : pb::IMessage<M2CGuildFindPlayer>
  {
    /// <summary>
    /// A shared parser that starts each parse from a fresh message with two empty lists.
    /// </summary>
    private static readonly pb::MessageParser<M2CGuildFindPlayer> _parser = new pb::MessageParser<M2CGuildFindPlayer>(() => new M2CGuildFindPlayer());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<M2CGuildFindPlayer> Parser { get {
if (IFix.WrappersManagerImpl.IsPatched(25868)) { return IFix.WrappersManagerImpl.GetPatch(25868).__Gen_Wrap_3542(); }
 return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get {
if (IFix.WrappersManagerImpl.IsPatched(25869)) { return IFix.WrappersManagerImpl.GetPatch(25869).__Gen_Wrap_1736(); }
 // Position 12 in the C2MGuildRequestReflection message list, which has to match the order of
 // messages there.
 return global::Game.Protobuf.Types.C2MGuildRequestReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
if (IFix.WrappersManagerImpl.IsPatched(25870)) { return IFix.WrappersManagerImpl.GetPatch(25870).__Gen_Wrap_1737(this); }
 return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public M2CGuildFindPlayer() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public M2CGuildFindPlayer(M2CGuildFindPlayer other) : this() {
      // Cloning the lists gives the copy its own RepeatedField objects, so adding to or removing
      // from one message's list leaves the other's alone.
      cache_ = other.cache_.Clone();
      guildInvitePlayerIds_ = other.guildInvitePlayerIds_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    M2CGuildFindPlayer pb::IDeepCloneable<M2CGuildFindPlayer>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(25871)) { return IFix.WrappersManagerImpl.GetPatch(25871).__Gen_Wrap_3543(this); }
 return new M2CGuildFindPlayer(this);
    }

    /// <summary>Field number for the "cache" field.</summary>
    public const int CacheFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, so each player entry is written as its own
    /// length-prefixed message and read back with M2CPlayerData.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Game.Protobuf.Types.M2CPlayerData> _repeated_cache_codec
        = pb::FieldCodec.ForMessage(10, global::Game.Protobuf.Types.M2CPlayerData.Parser);
    /// <summary>
    /// The field is readonly and the property has no setter: callers change the contents through
    /// Cache, but the list object itself never changes after construction.
    /// </summary>
    private readonly pbc::RepeatedField<global::Game.Protobuf.Types.M2CPlayerData> cache_ = new pbc::RepeatedField<global::Game.Protobuf.Types.M2CPlayerData>();
    /// <summary>
    ///列表
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Game.Protobuf.Types.M2CPlayerData> Cache {
      get {
if (IFix.WrappersManagerImpl.IsPatched(25872)) { return IFix.WrappersManagerImpl.GetPatch(25872).__Gen_Wrap_3544(this); }
 return cache_; }
    }

    /// <summary>Field number for the "guildInvitePlayerIds" field.</summary>
    public const int GuildInvitePlayerIdsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2, (2 &lt;&lt; 3) | 2, so the IDs are written packed: one
    /// tag and a byte length, followed by the varints back to back.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_guildInvitePlayerIds_codec
        = pb::FieldCodec.ForUInt32(18);
    private readonly pbc::RepeatedField<uint> guildInvitePlayerIds_ = new pbc::RepeatedField<uint>();
    /// <summary>
    ///已邀请列表
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<uint> GuildInvitePlayerIds {
      get {
if (IFix.WrappersManagerImpl.IsPatched(25873)) { return IFix.WrappersManagerImpl.GetPatch(25873).__Gen_Wrap_765(this); }
 return guildInvitePlayerIds_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
if (IFix.WrappersManagerImpl.IsPatched(25874)) { return IFix.WrappersManagerImpl.GetPatch(25874).__Gen_Wrap_20(this, other); }
      var equatable = other as global::System.IEquatable<M2CGuildFindPlayer>;
      if (ReferenceEquals(equatable, null)) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<M2CGuildFindPlayer>.Equals(M2CGuildFindPlayer other) {
if (IFix.WrappersManagerImpl.IsPatched(25875)) { return IFix.WrappersManagerImpl.GetPatch(25875).__Gen_Wrap_20(this, other); }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField.Equals compares elements one by one in order, so the same IDs in a different
      // order make the messages unequal.
      if(!cache_.Equals(other.cache_)) return false;
      if(!guildInvitePlayerIds_.Equals(other.guildInvitePlayerIds_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
if (IFix.WrappersManagerImpl.IsPatched(25876)) { return IFix.WrappersManagerImpl.GetPatch(25876).__Gen_Wrap_34(this); }
      int hash = 1;
      // The list hashes are XORed in even when the lists are empty, because unlike the scalar
      // fields there is no zero value to skip.
      hash ^= cache_.GetHashCode();
      hash ^= guildInvitePlayerIds_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
if (IFix.WrappersManagerImpl.IsPatched(25877)) { return IFix.WrappersManagerImpl.GetPatch(25877).__Gen_Wrap_0(this); }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
if (IFix.WrappersManagerImpl.IsPatched(25878)) { IFix.WrappersManagerImpl.GetPatch(25878).__Gen_Wrap_2(this, output); return; }
      // Entries are written in list order, and an empty list writes nothing, not even a tag.
      cache_.WriteTo(output, _repeated_cache_codec);
      // With the packed codec, IDs [1, 300] become tag 18, length 3, then 0x01 and 0xAC 0x02.
      guildInvitePlayerIds_.WriteTo(output, _repeated_guildInvitePlayerIds_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
if (IFix.WrappersManagerImpl.IsPatched(25879)) { return IFix.WrappersManagerImpl.GetPatch(25879).__Gen_Wrap_34(this); }
      int size = 0;
      size += cache_.CalculateSize(_repeated_cache_codec);
      // For the same [1, 300] this adds 1 tag byte, 1 length byte and 3 data bytes, 5 in all.
      size += guildInvitePlayerIds_.CalculateSize(_repeated_guildInvitePlayerIds_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<M2CGuildFindPlayer>.MergeFrom(M2CGuildFindPlayer other) {
if (IFix.WrappersManagerImpl.IsPatched(25880)) { IFix.WrappersManagerImpl.GetPatch(25880).__Gen_Wrap_2(this, other); return; }
      if (other == null) {
        return;
      }
      // Appends rather than replaces and keeps duplicates: merging IDs [2, 3] into [1, 2] gives
      // [1, 2, 2, 3].
      cache_.Add(other.cache_);
      guildInvitePlayerIds_.Add(other.guildInvitePlayerIds_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
if (IFix.WrappersManagerImpl.IsPatched(25881)) { IFix.WrappersManagerImpl.GetPatch(25881).__Gen_Wrap_2(this, input); return; }
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are kept with their values so WriteTo can emit them again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Each occurrence of tag 10 adds one parsed M2CPlayerData to the end of the list.
            cache_.AddEntriesFrom(input, _repeated_cache_codec);
            break;
          }
          // Both encodings of field 2 are accepted: 18 for the packed form this class writes, and
          // 16 for one unpacked varint per tag; AddEntriesFrom reads either into the same list.
          case 18:
          case 16: {
            guildInvitePlayerIds_.AddEntriesFrom(input, _repeated_guildInvitePlayerIds_codec);
            break;
          }
        }
      }
    }
    /// <summary>
    /// These expose the object implementations, which compare by reference, hash by identity and
    /// return the type name, bypassing the list-based overrides above.
    /// </summary>
    public bool BaseEquals(object P0) => base.Equals(P0);
    public int BaseGetHashCode() => base.GetHashCode();
    public string BaseToString() => base.ToString();
  }

}

#endregion Designer generated code
