/*
 * Carries two unsigned 32-bit values as a protobuf message, PlayerId as field 1 and ChallengeId as
 * field 2, with copy, equality, hashing, binary write, size and merge logic. Each property and
 * method first checks IFix.WrappersManagerImpl for a patch under its own id and, if one is
 * present, runs that patch's wrapper in place of the body. The static Parser builds an empty
 * instance, and the stream MergeFrom fills it tag by tag. WriteTo emits the fields in field-number
 * order, and CalculateSize must count exactly those bytes. The schema comes from
 * C2MPVPChallengeReflection, which registers this type's Parser and property names.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace Game.Protobuf.Types {

  /// <summary>
  /// pvp挑战(客户端请求切换对手)
  /// </summary>
  public sealed class C2MPVPChallenge : pb::IMessage<C2MPVPChallenge>
  {
    /// <summary>
    /// Shared parser whose factory creates the empty instance that each parse fills.
    /// </summary>
    private static readonly pb::MessageParser<C2MPVPChallenge> _parser = new pb::MessageParser<C2MPVPChallenge>(() => new C2MPVPChallenge());
    /// <summary>
    /// Keeps wire fields with unrecognised tags so they can be written back; null until parsing,
    /// copying or merging assigns it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<C2MPVPChallenge> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(26443)) { return (pb::MessageParser<C2MPVPChallenge>) IFix.WrappersManagerImpl.GetPatch(26443).__Gen_Wrap_3621(); } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor { 
        get { 
            if (IFix.WrappersManagerImpl.IsPatched(26444)){ 
                return (pbr::MessageDescriptor) IFix.WrappersManagerImpl.GetPatch(26444).__Gen_Wrap_1736();
            } 
            // The reflection class registers only this one message type, so it sits at index 0 of
            // the file's message list.
            return global::Game.Protobuf.Types.C2MPVPChallengeReflection.Descriptor.MessageTypes[0]; 
        } 
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor { 
        get { 
            if (IFix.WrappersManagerImpl.IsPatched(26445)){ 
                return (pbr::MessageDescriptor) IFix.WrappersManagerImpl.GetPatch(26445).__Gen_Wrap_1737(this);
            } 
            return Descriptor; 
        } 
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2MPVPChallenge() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2MPVPChallenge(C2MPVPChallenge other) : this() {
      // The copy is made field by field; the unknown-field set is cloned so that later merges into
      // either message stay separate.
      playerId_ = other.playerId_;
      challengeId_ = other.challengeId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    C2MPVPChallenge pb::IDeepCloneable<C2MPVPChallenge>.Clone() { if (IFix.WrappersManagerImpl.IsPatched(26446)) { return (C2MPVPChallenge) IFix.WrappersManagerImpl.GetPatch(26446).__Gen_Wrap_3622(this); } 
      return new C2MPVPChallenge(this);
    }

    /// <summary>Field number for the "playerId" field.</summary>
    public const int PlayerIdFieldNumber = 1;
    /// <summary>
    /// Stored as field 1; a value of 0 counts as unset and is not written, hashed or merged.
    /// </summary>
    private uint playerId_;
    /// <summary>
    /// 玩家id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint PlayerId {
      get { if (IFix.WrappersManagerImpl.IsPatched(26447)) { return (uint) IFix.WrappersManagerImpl.GetPatch(26447).__Gen_Wrap_622(this); } return playerId_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(26448)) { IFix.WrappersManagerImpl.GetPatch(26448).__Gen_Wrap_530(this, value); } else {
        playerId_ = value;
      } }
    }

    /// <summary>Field number for the "challengeId" field.</summary>
    public const int ChallengeIdFieldNumber = 2;
    /// <summary>
    /// Field 2, under the same rule that 0 means unset.
    /// </summary>
    private uint challengeId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint ChallengeId {
      get { if (IFix.WrappersManagerImpl.IsPatched(26449)) { return (uint) IFix.WrappersManagerImpl.GetPatch(26449).__Gen_Wrap_622(this); } return challengeId_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(26450)) { IFix.WrappersManagerImpl.GetPatch(26450).__Gen_Wrap_530(this, value); } else {
        challengeId_ = value;
      } }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(26451)){ return (bool) IFix.WrappersManagerImpl.GetPatch(26451).__Gen_Wrap_20(this, other);} 
      // Wrong types and null both become null through as, and the typed Equals answers that with
      // false.
      return ((global::System.IEquatable<C2MPVPChallenge>) this).Equals(other as C2MPVPChallenge);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<C2MPVPChallenge>.Equals(C2MPVPChallenge other) { if (IFix.WrappersManagerImpl.IsPatched(26452)){ return (bool) IFix.WrappersManagerImpl.GetPatch(26452).__Gen_Wrap_20(this, other);} 
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both fields must match, and then the unknown fields; two null unknown-field sets count as
      // equal.
      if (PlayerId != other.PlayerId) return false;
      if (ChallengeId != other.ChallengeId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(26453)){ return (int) IFix.WrappersManagerImpl.GetPatch(26453).__Gen_Wrap_34(this);} 
      int hash = 1;
      // Each nonzero field is XORed into the hash; PlayerId 3 and ChallengeId 5 give 1 ^ 3 ^ 5 =
      // 7. Swapping the two values gives the same hash, which is allowed because Equals still
      // compares each field.
      if (PlayerId != 0) hash ^= PlayerId.GetHashCode();
      if (ChallengeId != 0) hash ^= ChallengeId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(26454)){ return (string) IFix.WrappersManagerImpl.GetPatch(26454).__Gen_Wrap_0(this);} 
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(26455)){ IFix.WrappersManagerImpl.GetPatch(26455).__Gen_Wrap_2(this, output); return; }
      // A zero field is skipped entirely, so an all-zero message with no unknown fields writes
      // nothing.
      if (PlayerId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(PlayerId);
      }
      if (ChallengeId != 0) {
        // Tag 16 is (2 << 3) | 0, which marks field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteUInt32(ChallengeId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(26456)){ return (int) IFix.WrappersManagerImpl.GetPatch(26456).__Gen_Wrap_34(this);} 
      int size = 0;
      if (PlayerId != 0) {
        // Each set field costs one tag byte plus its varint; PlayerId 200 and ChallengeId 1 give
        // (1 + 2) + (1 + 1) = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PlayerId);
      }
      if (ChallengeId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ChallengeId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<C2MPVPChallenge>.MergeFrom(C2MPVPChallenge other) {
      if (IFix.WrappersManagerImpl.IsPatched(26457)){ IFix.WrappersManagerImpl.GetPatch(26457).__Gen_Wrap_2(this, other); return; }
      if (other == null) {
        return;
      }
      // Each nonzero source field overwrites on its own, so merging {PlayerId 0, ChallengeId 9}
      // into {PlayerId 4, ChallengeId 2} gives {4, 9}.
      if (other.PlayerId != 0) {
        PlayerId = other.PlayerId;
      }
      if (other.ChallengeId != 0) {
        ChallengeId = other.ChallengeId;
      }
      // Unknown fields from the source are added to this message's set rather than replacing it.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(26458)){ IFix.WrappersManagerImpl.GetPatch(26458).__Gen_Wrap_2(this, input); return; }
      uint tag;
      // Reads until ReadTag signals the end of input with 0; the fields may arrive in any order,
      // and a later copy of the same field replaces an earlier one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are stored rather than skipped, so WriteTo can reproduce them.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            PlayerId = input.ReadUInt32();
            break;
          }
          case 16: {
            ChallengeId = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
