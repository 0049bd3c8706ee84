/*
 * Defines a protobuf message holding one unsigned AreaId, field 1, written as a varint under tag
 * 8. Parsing goes through Parser or MergeFrom(CodedInputStream), and WriteTo serialises the
 * message, with CalculateSize giving the byte count in advance. An AreaId of 0 is treated as
 * absent on the wire, in merges and in the hash. Every member first checks
 * IFix.WrappersManagerImpl for a patch on its numbered slot and, when one exists, returns that
 * patch's result instead of running the body.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  public sealed class C2MGuildHelpRequest : pb::IMessage<C2MGuildHelpRequest>
    {
    /// <summary>
    /// The cached parser builds a new empty C2MGuildHelpRequest for each message it reads.
    /// </summary>
    private static readonly pb::MessageParser<C2MGuildHelpRequest> _parser = new pb::MessageParser<C2MGuildHelpRequest>(() => new C2MGuildHelpRequest());
    /// <summary>
    /// Collects fields whose tags this class does not handle. It remains null if none arrive, so
    /// every use is guarded by a null check.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C2MGuildHelpRequest> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(26202)) { return IFix.WrappersManagerImpl.GetPatch(26202).__Gen_Wrap_3587(); }return _parser; } }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor { get { if (IFix.WrappersManagerImpl.IsPatched(26203)) { return IFix.WrappersManagerImpl.GetPatch(26203).__Gen_Wrap_1736(); }return global::Game.Protobuf.Types.C2MGuildRequestReflection.Descriptor.MessageTypes[33]; }}

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { if (IFix.WrappersManagerImpl.IsPatched(26204)) { return IFix.WrappersManagerImpl.GetPatch(26204).__Gen_Wrap_1737(this); }return Descriptor; } }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2MGuildHelpRequest() {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2MGuildHelpRequest(C2MGuildHelpRequest other) : this() {
      // The uint is copied by value. The unknown fields pass through UnknownFieldSet.Clone.
      areaId_ = other.areaId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    C2MGuildHelpRequest pb::IDeepCloneable<C2MGuildHelpRequest>.Clone() { if (IFix.WrappersManagerImpl.IsPatched(26205)) { return IFix.WrappersManagerImpl.GetPatch(26205).__Gen_Wrap_3588(this); }return new C2MGuildHelpRequest(this); }

    /// <summary>Field number for the "AreaId" field.</summary>
    public const int AreaIdFieldNumber = 1;
    private uint areaId_;
    /// <summary>
    /// Holds any uint, but a value of 0 is never written by WriteTo and is not copied over by the
    /// message merge.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint AreaId {
      get { if (IFix.WrappersManagerImpl.IsPatched(26206)) { return IFix.WrappersManagerImpl.GetPatch(26206).__Gen_Wrap_622(this); }return areaId_; }
      set {
        // When slot 26207 is patched, the patch handles the assignment and areaId_ is left as it
        // was.
        if (IFix.WrappersManagerImpl.IsPatched(26207)) {
          IFix.WrappersManagerImpl.GetPatch(26207).__Gen_Wrap_530(this, value);
        } else {
        areaId_ = value;
        }
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(26208)) { return IFix.WrappersManagerImpl.GetPatch(26208).__Gen_Wrap_20(this, other); }
      // The cast fails for null or unrelated types, which returns false. Otherwise the comparison
      // is handed to the typed Equals on the argument.
      var equatable = other as global::System.IEquatable<C2MGuildHelpRequest>;
      return equatable != null && equatable.Equals(this);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool global::System.IEquatable<C2MGuildHelpRequest>.Equals(C2MGuildHelpRequest other) { if (IFix.WrappersManagerImpl.IsPatched(26209)) { return IFix.WrappersManagerImpl.GetPatch(26209).__Gen_Wrap_20(this, other); }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality needs the same AreaId and equal unknown-field sets. Both sets being null counts
      // as equal.
      if (AreaId != other.AreaId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(26210)) { return IFix.WrappersManagerImpl.GetPatch(26210).__Gen_Wrap_34(this); }
      // The hash begins at 1 and mixes in AreaId only when it is non-zero, so a default message
      // always hashes to 1.
      int hash = 1;
      if (AreaId != 0) hash ^= AreaId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(26211)) { return IFix.WrappersManagerImpl.GetPatch(26211).__Gen_Wrap_0(this); }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (IFix.WrappersManagerImpl.IsPatched(26212)) { IFix.WrappersManagerImpl.GetPatch(26212).__Gen_Wrap_2(this, output); return; }
      if (AreaId != 0) {
        // Tag 8 encodes field 1 with varint wire type 0. The whole field is skipped when AreaId is
        // 0.
        output.WriteRawTag(8);
        output.WriteUInt32(AreaId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(26213)) { return IFix.WrappersManagerImpl.GetPatch(26213).__Gen_Wrap_34(this); }
      int size = 0;
      if (AreaId != 0) {
        // Gives the tag byte plus the varint length. For example, an AreaId of 5 needs 1 + 1 = 2
        // bytes and an AreaId of 128 needs 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AreaId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<C2MGuildHelpRequest>.MergeFrom(C2MGuildHelpRequest other) { if (IFix.WrappersManagerImpl.IsPatched(26214)) { IFix.WrappersManagerImpl.GetPatch(26214).__Gen_Wrap_2(this, other); return; }
      // A null source is ignored. A zero AreaId in the source is treated as unset and cannot
      // overwrite a value already held here.
      if (other == null) {
        return;
      }
      if (other.AreaId != 0) {
        AreaId = other.AreaId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(26215)) { IFix.WrappersManagerImpl.GetPatch(26215).__Gen_Wrap_2(this, input); return; }
      uint tag;
      // The loop runs until ReadTag returns 0 at the end of input. A repeated AreaId leaves the
      // last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags, including field 1 sent with a non-varint wire type, are kept in
            // _unknownFields and written back by WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            AreaId = input.ReadUInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// ibr, ibs and ibt call object's base Equals, GetHashCode and ToString. These compare by
    /// reference and ignore AreaId.
    /// </summary>
    public bool ibr(object P0) {
      return base.Equals(P0);
    }

    public int ibs() {
      return base.GetHashCode();
    }

    public string ibt() {
      return base.ToString();
    }
  }
}

#endregion Designer generated code
