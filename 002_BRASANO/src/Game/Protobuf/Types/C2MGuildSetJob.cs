/*
 * Carries a signed Job number and an unsigned PlayerID as a Google.Protobuf message, with the same
 * parse, write, size, clone, compare and merge path as the other message types here. Both fields
 * follow proto3 defaults: WriteTo does not write a value of 0, CalculateSize does not count it,
 * and MergeFrom from another message copies only non-zero values. Incoming bytes go through
 * MergeFrom(CodedInputStream), which fills the fields by tag and keeps unrecognized tags in
 * _unknownFields so they can be written out again. Apart from the constructors and the three Base
 * helpers, each member first checks IFix.WrappersManagerImpl.IsPatched with its own number and
 * delegates to GetPatch when that is true.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>
  /// 公会，设置职位
  /// </summary>
  public sealed class C2MGuildSetJob : pb::IMessage<C2MGuildSetJob>
  {
    /// <summary>
    /// A single shared parser whose factory starts each parse from an empty message.
    /// </summary>
    private static readonly pb::MessageParser<C2MGuildSetJob> _parser = new pb::MessageParser<C2MGuildSetJob>(() => new C2MGuildSetJob());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<C2MGuildSetJob> Parser { get {
if (IFix.WrappersManagerImpl.IsPatched(25852)) { return IFix.WrappersManagerImpl.GetPatch(25852).__Gen_Wrap_3540(); }
 return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get {
if (IFix.WrappersManagerImpl.IsPatched(25853)) { return IFix.WrappersManagerImpl.GetPatch(25853).__Gen_Wrap_1736(); }
 // Position 11 in the C2MGuildRequestReflection message list; reordering the messages there would
 // change which descriptor this returns.
 return global::Game.Protobuf.Types.C2MGuildRequestReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
if (IFix.WrappersManagerImpl.IsPatched(25854)) { return IFix.WrappersManagerImpl.GetPatch(25854).__Gen_Wrap_1737(this); }
 return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2MGuildSetJob() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2MGuildSetJob(C2MGuildSetJob other) : this() {
      // Both fields are value types, so plain assignment copies them; only the unknown fields need
      // a clone.
      job_ = other.job_;
      playerID_ = other.playerID_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    C2MGuildSetJob pb::IDeepCloneable<C2MGuildSetJob>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(25855)) { return IFix.WrappersManagerImpl.GetPatch(25855).__Gen_Wrap_3541(this); }
 return new C2MGuildSetJob(this);
    }

    /// <summary>Field number for the "job" field.</summary>
    public const int JobFieldNumber = 1;
    /// <summary>
    /// Signed, so negative values are stored and sent as they are; nothing here enforces a range.
    /// </summary>
    private int job_;
    /// <summary>
    ///职位
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Job {
      get {
if (IFix.WrappersManagerImpl.IsPatched(25856)) { return IFix.WrappersManagerImpl.GetPatch(25856).__Gen_Wrap_34(this); }
 return job_; }
      set {
if (IFix.WrappersManagerImpl.IsPatched(25857)) { IFix.WrappersManagerImpl.GetPatch(25857).__Gen_Wrap_8(this, value); return; }
 job_ = value;
      }
    }

    /// <summary>Field number for the "playerID" field.</summary>
    public const int PlayerIDFieldNumber = 2;
    /// <summary>
    /// Unsigned 32-bit; 0 is both the default and the one value WriteTo leaves out.
    /// </summary>
    private uint playerID_;
    /// <summary>
    ///uint32，玩家ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint PlayerID {
      get {
if (IFix.WrappersManagerImpl.IsPatched(25858)) { return IFix.WrappersManagerImpl.GetPatch(25858).__Gen_Wrap_622(this); }
 return playerID_; }
      set {
if (IFix.WrappersManagerImpl.IsPatched(25859)) { IFix.WrappersManagerImpl.GetPatch(25859).__Gen_Wrap_530(this, value); return; }
 playerID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
if (IFix.WrappersManagerImpl.IsPatched(25860)) { return IFix.WrappersManagerImpl.GetPatch(25860).__Gen_Wrap_20(this, other); }
      var equatable = other as global::System.IEquatable<C2MGuildSetJob>;
      if (ReferenceEquals(equatable, null)) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<C2MGuildSetJob>.Equals(C2MGuildSetJob other) {
if (IFix.WrappersManagerImpl.IsPatched(25861)) { return IFix.WrappersManagerImpl.GetPatch(25861).__Gen_Wrap_20(this, other); }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in declaration order, and the first mismatch returns false without
      // checking the rest.
      if (Job != other.Job) return false;
      if (PlayerID != other.PlayerID) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
if (IFix.WrappersManagerImpl.IsPatched(25862)) { return IFix.WrappersManagerImpl.GetPatch(25862).__Gen_Wrap_34(this); }
      int hash = 1;
      // Zero values are skipped, so a message with both fields at 0 and no unknown fields hashes
      // to 1, consistent with Equals treating them as equal.
      if (Job != 0) hash ^= Job.GetHashCode();
      if (PlayerID != 0) hash ^= PlayerID.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
if (IFix.WrappersManagerImpl.IsPatched(25863)) { return IFix.WrappersManagerImpl.GetPatch(25863).__Gen_Wrap_0(this); }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
if (IFix.WrappersManagerImpl.IsPatched(25864)) { IFix.WrappersManagerImpl.GetPatch(25864).__Gen_Wrap_2(this, output); return; }
      if (Job != 0) {
        // Tag 8 is field 1 with wire type 0, varint: (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteInt32(Job);
      }
      if (PlayerID != 0) {
        // Tag 16 is field 2 as a varint: (2 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteUInt32(PlayerID);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
if (IFix.WrappersManagerImpl.IsPatched(25865)) { return IFix.WrappersManagerImpl.GetPatch(25865).__Gen_Wrap_34(this); }
      int size = 0;
      if (Job != 0) {
        // A negative Job costs much more, because ComputeInt32Size sign-extends it to 10 bytes:
        // Job = -1 takes 1 + 10 = 11 bytes, while Job = 5 takes 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Job);
      }
      if (PlayerID != 0) {
        // A varint grows by one byte for every 7 bits of value: PlayerID 300 needs 2 bytes, giving
        // 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PlayerID);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<C2MGuildSetJob>.MergeFrom(C2MGuildSetJob other) {
if (IFix.WrappersManagerImpl.IsPatched(25866)) { IFix.WrappersManagerImpl.GetPatch(25866).__Gen_Wrap_2(this, other); return; }
      if (other == null) {
        return;
      }
      // Because of the non-zero check, merging a message whose Job is 0 leaves this Job unchanged,
      // so merging cannot reset a field to 0.
      if (other.Job != 0) {
        Job = other.Job;
      }
      if (other.PlayerID != 0) {
        PlayerID = other.PlayerID;
      }
      // The combined unknown-field set can be a new object or null, so it is assigned back.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
if (IFix.WrappersManagerImpl.IsPatched(25867)) { IFix.WrappersManagerImpl.GetPatch(25867).__Gen_Wrap_2(this, input); return; }
      uint tag;
      // The loop runs until ReadTag reports end of input with 0.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags end up here and are preserved, including a known field number sent
            // with an unexpected wire type, such as tag 10 for field 1.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // ReadInt32 keeps the low 32 bits of the varint, so a sign-extended 10-byte -1 reads
            // back as -1.
            Job = input.ReadInt32();
            break;
          }
          case 16: {
            // If field 2 appears more than once, the last value in the input wins.
            PlayerID = input.ReadUInt32();
            break;
          }
        }
      }
    }
    /// <summary>
    /// These expose the object implementations of equality, hashing and ToString, bypassing the
    /// value-based overrides above.
    /// </summary>
    public bool BaseEquals(object P0) => base.Equals(P0);
    public int BaseGetHashCode() => base.GetHashCode();
    public string BaseToString() => base.ToString();
  }

}

#endregion Designer generated code
