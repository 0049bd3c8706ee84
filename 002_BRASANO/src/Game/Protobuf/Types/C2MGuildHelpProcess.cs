/*
 * Defines a protobuf message holding one unsigned HelpId, field 1, written as a varint under tag
 * 8. Bytes come in through Parser or MergeFrom(CodedInputStream) and go out through WriteTo, while
 * CalculateSize predicts how many bytes WriteTo will write. Both skip a HelpId of 0, so a default
 * message encodes to nothing beyond any unknown fields it kept. Every member first asks
 * IFix.WrappersManagerImpl whether its numbered slot is patched; if it is, the patch's result is
 * used instead of the body below.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  public sealed class C2MGuildHelpProcess : pb::IMessage<C2MGuildHelpProcess>
    {
    /// <summary>
    /// One parser is shared by the whole class, and its factory builds a fresh empty message for
    /// each parse.
    /// </summary>
    private static readonly pb::MessageParser<C2MGuildHelpProcess> _parser = new pb::MessageParser<C2MGuildHelpProcess>(() => new C2MGuildHelpProcess());
    /// <summary>
    /// Keeps wire fields that no case below recognises. It stays null until such a field is read,
    /// which is why every user checks it for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C2MGuildHelpProcess> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(26216)) { return IFix.WrappersManagerImpl.GetPatch(26216).__Gen_Wrap_3589(); }return _parser; } }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor { get { if (IFix.WrappersManagerImpl.IsPatched(26217)) { return IFix.WrappersManagerImpl.GetPatch(26217).__Gen_Wrap_1736(); }return global::Game.Protobuf.Types.C2MGuildRequestReflection.Descriptor.MessageTypes[34]; }}

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { if (IFix.WrappersManagerImpl.IsPatched(26218)) { return IFix.WrappersManagerImpl.GetPatch(26218).__Gen_Wrap_1737(this); }return Descriptor; } }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2MGuildHelpProcess() {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2MGuildHelpProcess(C2MGuildHelpProcess other) : this() {
      // Copies the plain uint value. The unknown fields are handed to UnknownFieldSet.Clone.
      helpId_ = other.helpId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    C2MGuildHelpProcess pb::IDeepCloneable<C2MGuildHelpProcess>.Clone() { if (IFix.WrappersManagerImpl.IsPatched(26219)) { return IFix.WrappersManagerImpl.GetPatch(26219).__Gen_Wrap_3590(this); }return new C2MGuildHelpProcess(this); }

    /// <summary>Field number for the "HelpId" field.</summary>
    public const int HelpIdFieldNumber = 1;
    private uint helpId_;
    /// <summary>
    /// Any uint is a legal HelpId, and 0 doubles as "not set" when the message is written or
    /// merged.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint HelpId {
      get { if (IFix.WrappersManagerImpl.IsPatched(26220)) { return IFix.WrappersManagerImpl.GetPatch(26220).__Gen_Wrap_622(this); }return helpId_; }
      set {
        // While slot 26221 is patched, the patch receives the value and helpId_ is not assigned
        // here.
        if (IFix.WrappersManagerImpl.IsPatched(26221)) {
          IFix.WrappersManagerImpl.GetPatch(26221).__Gen_Wrap_530(this, value);
        } else {
        helpId_ = value;
        }
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(26222)) { return IFix.WrappersManagerImpl.GetPatch(26222).__Gen_Wrap_20(this, other); }
      // A null argument, or one that is not IEquatable<C2MGuildHelpProcess>, gives false.
      // Otherwise the typed Equals runs on the argument, with this message passed in.
      var equatable = other as global::System.IEquatable<C2MGuildHelpProcess>;
      return equatable != null && equatable.Equals(this);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool global::System.IEquatable<C2MGuildHelpProcess>.Equals(C2MGuildHelpProcess other) { if (IFix.WrappersManagerImpl.IsPatched(26223)) { return IFix.WrappersManagerImpl.GetPatch(26223).__Gen_Wrap_20(this, other); }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // HelpId must match and the unknown-field sets must be equal. Two null sets count as equal
      // through object.Equals.
      if (HelpId != other.HelpId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(26224)) { return IFix.WrappersManagerImpl.GetPatch(26224).__Gen_Wrap_34(this); }
      // Starts at 1 and XORs in only the parts that are not default. A fresh message therefore
      // hashes to 1, and messages that are equal always hash alike.
      int hash = 1;
      if (HelpId != 0) hash ^= HelpId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(26225)) { return IFix.WrappersManagerImpl.GetPatch(26225).__Gen_Wrap_0(this); }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (IFix.WrappersManagerImpl.IsPatched(26226)) { IFix.WrappersManagerImpl.GetPatch(26226).__Gen_Wrap_2(this, output); return; }
      if (HelpId != 0) {
        // Tag 8 is field number 1 shifted left three bits, with wire type 0 for a varint.
        output.WriteRawTag(8);
        output.WriteUInt32(HelpId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(26227)) { return IFix.WrappersManagerImpl.GetPatch(26227).__Gen_Wrap_34(this); }
      int size = 0;
      if (HelpId != 0) {
        // One tag byte plus the varint length of the value. For a HelpId of 300 this gives 1 + 2 =
        // 3 bytes, which matches what WriteTo writes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(HelpId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<C2MGuildHelpProcess>.MergeFrom(C2MGuildHelpProcess other) { if (IFix.WrappersManagerImpl.IsPatched(26228)) { IFix.WrappersManagerImpl.GetPatch(26228).__Gen_Wrap_2(this, other); return; }
      // A null source changes nothing. A source HelpId of 0 counts as unset, so a merge never
      // clears a non-zero HelpId here.
      if (other == null) {
        return;
      }
      if (other.HelpId != 0) {
        HelpId = other.HelpId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(26229)) { IFix.WrappersManagerImpl.GetPatch(26229).__Gen_Wrap_2(this, input); return; }
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. If field 1 appears twice, the
      // last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 8 goes into _unknownFields, including field 1 sent with another
            // wire type, so a later WriteTo sends it back out.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            HelpId = input.ReadUInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// ibw, ibx and iby return object's own reference-based Equals, GetHashCode and ToString,
    /// skipping the field-based overrides above.
    /// </summary>
    public bool ibw(object P0) {
      return base.Equals(P0);
    }

    public int ibx() {
      return base.GetHashCode();
    }

    public string iby() {
      return base.ToString();
    }
  }
}

#endregion Designer generated code
