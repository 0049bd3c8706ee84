/*
 * Serializes, parses, copies, compares and merges a protobuf message made of two fields: field 1
 * is a map from an int group id to TeachGroupData, and field 2 is a single int. The message can
 * also be built from a TeachingSystem.TeachingSetting, where each group is keyed by its GroupID.
 * Parsing goes through MergeFrom(CodedInputStream), which fills groupDict_ and
 * lastForceTeachingGroup_ and keeps unrecognised tags in _unknownFields. WriteTo and CalculateSize
 * read the same three pieces of state, so they must agree tag for tag. Each property and method
 * except kam, kan and kao first asks IFix.WrappersManagerImpl whether its id is patched; if so, it
 * returns the patch's result instead of running its own body.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Data {

  #region Messages
  public sealed class TeachingSetting : pb::IMessage<TeachingSetting> {
    /// <summary>
    /// A single parser is shared by every caller, and its factory creates a fresh empty instance
    /// for each parse.
    /// </summary>
    private static readonly pb::MessageParser<TeachingSetting> _parser = new pb::MessageParser<TeachingSetting>(() => new TeachingSetting());
    /// <summary>
    /// Stays null until a parse or merge meets a tag this type does not know. WriteTo,
    /// CalculateSize and GetHashCode skip it while it is null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TeachingSetting> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(31031)) { return IFix.WrappersManagerImpl.GetPatch(31031).__Gen_Wrap_4193(); } ; return _parser; } }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 selects the third message type in TeachDataReflection's file descriptor.
      // Reflection-based output such as ToString depends on this index pointing at this type.
      get { if (IFix.WrappersManagerImpl.IsPatched(31032)) { return IFix.WrappersManagerImpl.GetPatch(31032).__Gen_Wrap_1736(); } ; return global::Game.Data.TeachDataReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(31034)) { return IFix.WrappersManagerImpl.GetPatch(31034).__Gen_Wrap_1737(this); } ; return Descriptor; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TeachingSetting() {
    }

    /// <summary>
    /// Each source group is wrapped in a new TeachGroupData and stored under its GroupID, so a
    /// later group with the same id replaces an earlier one. For example, GroupIDs 5, 7, 5 give
    /// keys 5 and 7, with key 5 holding the third group. An empty Group list leaves the map empty,
    /// and no unknown fields are carried over.
    /// </summary>
    public TeachingSetting(TeachingSystem.TeachingSetting teachingSetting) {
      for (int i = 0;i < teachingSetting.Group.Count;i++) {
        GroupDict[teachingSetting.Group[i].GroupID] = new TeachGroupData(teachingSetting.Group[i]);
      }
      // Writes the backing field directly, so the LastForceTeachingGroup setter and its patch
      // check are not involved.
      lastForceTeachingGroup_ = teachingSetting.LastForceTeachingGroup;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TeachingSetting(TeachingSetting other) : this() {
      // Clone gives the copy its own map with cloned message values, so editing one instance's
      // groups leaves the other's unchanged.
      groupDict_ = other.groupDict_.Clone();
      lastForceTeachingGroup_ = other.lastForceTeachingGroup_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    TeachingSetting pb::IDeepCloneable<TeachingSetting>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(31035)) { return IFix.WrappersManagerImpl.GetPatch(31035).__Gen_Wrap_4194(this); } ; return new TeachingSetting(this);
    }

    /// <summary>Field number for the "group_dict" field.</summary>
    public const int GroupDictFieldNumber = 1;
    /// <summary>
    /// Map entries go on the wire under tag 10 (field 1, length-delimited). Inside each entry, the
    /// key uses tag 8 (field 1, varint) and the TeachGroupData value uses tag 18 (field 2,
    /// length-delimited).
    /// </summary>
    private static readonly pbc::MapField<int, global::Game.Data.TeachGroupData>.Codec _map_groupDict_codec
        = new pbc::MapField<int, global::Game.Data.TeachGroupData>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Game.Data.TeachGroupData.Parser), 10);
    /// <summary>
    /// The field is readonly, so callers change the map's contents through GroupDict but cannot
    /// replace the map itself.
    /// </summary>
    private readonly pbc::MapField<int, global::Game.Data.TeachGroupData> groupDict_ = new pbc::MapField<int, global::Game.Data.TeachGroupData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::MapField<int, global::Game.Data.TeachGroupData> GroupDict {
      get { if (IFix.WrappersManagerImpl.IsPatched(31036)) { return IFix.WrappersManagerImpl.GetPatch(31036).__Gen_Wrap_4195(this); } ; return groupDict_; }
    }

    /// <summary>Field number for the "last_force_teaching_group" field.</summary>
    public const int LastForceTeachingGroupFieldNumber = 2;
    /// <summary>
    /// 0 is the default: it is not written, not hashed, and not copied by
    /// MergeFrom(TeachingSetting).
    /// </summary>
    private int lastForceTeachingGroup_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int LastForceTeachingGroup {
      get { if (IFix.WrappersManagerImpl.IsPatched(31037)) { return IFix.WrappersManagerImpl.GetPatch(31037).__Gen_Wrap_34(this); } ; return lastForceTeachingGroup_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(31038)) { IFix.WrappersManagerImpl.GetPatch(31038).__Gen_Wrap_8(this, value); return; } ; lastForceTeachingGroup_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(31039)) { return IFix.WrappersManagerImpl.GetPatch(31039).__Gen_Wrap_20(this, other); } ; return ((global::System.IEquatable<TeachingSetting>)this).Equals(other as TeachingSetting); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<TeachingSetting>.Equals(TeachingSetting other) {
      if (IFix.WrappersManagerImpl.IsPatched(31040)) { return IFix.WrappersManagerImpl.GetPatch(31040).__Gen_Wrap_20(this, other); } ; if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // MapField equality compares entries by key and value, regardless of the order they were
      // added.
      if (!GroupDict.Equals(other.GroupDict)) return false;
      if (LastForceTeachingGroup != other.LastForceTeachingGroup) return false;
      // Unknown fields take part, so messages with equal known fields but different unrecognised
      // data are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(31041)) { return IFix.WrappersManagerImpl.GetPatch(31041).__Gen_Wrap_34(this); } ; int hash = 1;
      hash ^= GroupDict.GetHashCode();
      if (LastForceTeachingGroup != 0) hash ^= LastForceTeachingGroup.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(31042)) { return IFix.WrappersManagerImpl.GetPatch(31042).__Gen_Wrap_0(this); } ; return pb::JsonFormatter.ToDiagnosticString(this); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Writes map entries first, then field 2 only when it is nonzero, then any unknown fields in
      // the form they were read.
      if (IFix.WrappersManagerImpl.IsPatched(31043)) { IFix.WrappersManagerImpl.GetPatch(31043).__Gen_Wrap_2(this, output); return; } ; groupDict_.WriteTo(output, _map_groupDict_codec);
      if (LastForceTeachingGroup != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(LastForceTeachingGroup);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(31044)) { return IFix.WrappersManagerImpl.GetPatch(31044).__Gen_Wrap_34(this); } ; int size = 0;
      size += groupDict_.CalculateSize(_map_groupDict_codec);
      if (LastForceTeachingGroup != 0) {
        // Adds one byte for tag 16 plus the varint length. For example, 300 takes 2 bytes, so 3
        // are added; a negative value is sign-extended to 10 bytes, so 11 are added.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LastForceTeachingGroup);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<TeachingSetting>.MergeFrom(TeachingSetting other) {
      if (IFix.WrappersManagerImpl.IsPatched(31045)) { IFix.WrappersManagerImpl.GetPatch(31045).__Gen_Wrap_2(this, other); return; } ; if (other == null) {
        return;
      }
      // Entries in other overwrite entries with the same key here; keys found only here are kept.
      groupDict_.MergeFrom(other.groupDict_);
      // A zero in other never clears a nonzero value already held here.
      if (other.LastForceTeachingGroup != 0) {
        LastForceTeachingGroup = other.LastForceTeachingGroup;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(31046)) { IFix.WrappersManagerImpl.GetPatch(31046).__Gen_Wrap_2(this, input); return; } ; uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are kept rather than dropped, so WriteTo writes them out again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Each tag 10 carries one map entry; a key repeated later in the stream replaces the
            // earlier value.
            groupDict_.AddEntriesFrom(input, _map_groupDict_codec);
            break;
          }
          case 16: {
            LastForceTeachingGroup = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// kam, kan and kao call object's own Equals, GetHashCode and ToString, bypassing the
    /// overrides. So they give reference equality, the default identity hash and the type name
    /// instead of field-based results.
    /// </summary>
    public bool kam(object obj){
      return base.Equals(obj);  
    }
    public int kan(){
      return base.GetHashCode();  
    }
    public string kao(){
      return base.ToString();  
    }
  }
  #endregion

}

#endregion Designer generated code
