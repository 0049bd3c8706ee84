/*
 * Holds a protobuf request message made of a 64-bit player id and an encrypted token string, with
 * copy, equality, hashing, sizing and binary read and write logic. Fields start at the proto3
 * defaults, 0 and the empty string. Any field still at its default is skipped when writing,
 * sizing, hashing and merging, so it never goes on the wire and never overwrites a set value.
 * Every property and method except the constructors first calls IFix.WrappersManagerImpl.IsPatched
 * with a fixed id; when that returns true, the call goes to the object GetPatch returns for that
 * id and the body is not run. Instances come from the shared Parser, the copy constructor or
 * Clone.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.ZalroTro {

  /// <summary>
  ///   查询角色信息
  /// </summary>
  public sealed class CharacterInfoRequest : pb::IMessage<CharacterInfoRequest>
  {
    /// <summary>
    /// One parser shared by all callers; its factory makes an empty message, which
    /// MergeFrom(CodedInputStream) then fills from the input.
    /// </summary>
    private static readonly pb::MessageParser<CharacterInfoRequest> _parser = new pb::MessageParser<CharacterInfoRequest>(() => new CharacterInfoRequest());
    /// <summary>
    /// Collects wire fields whose tags this class does not handle. It stays null until one is read,
    /// and WriteTo emits it again, so unrecognised data survives a read-then-write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// When id 23644 is reported patched, the parser comes from the patch wrapper rather than
    /// _parser.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<CharacterInfoRequest> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(23644)) { return IFix.WrappersManagerImpl.GetPatch(23644).__Gen_Wrap_3321(); } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Takes message type 0 of the CharacterInfoRequestReflection file descriptor, so this class
      // depends on being the first message registered there.
      get { if (IFix.WrappersManagerImpl.IsPatched(23645)) { return IFix.WrappersManagerImpl.GetPatch(23645).__Gen_Wrap_1736(); } return global::Game.Protobuf.ZalroTro.CharacterInfoRequestReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The interface form returns the same descriptor as the static property, through that
      // property's own patch check.
      get { if (IFix.WrappersManagerImpl.IsPatched(23646)) { return IFix.WrappersManagerImpl.GetPatch(23646).__Gen_Wrap_1737(this); } return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public CharacterInfoRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public CharacterInfoRequest(CharacterInfoRequest other) : this() {
      // A long is copied by value and a string is immutable, so sharing its reference is enough;
      // only the unknown-field set needs its own clone.
      playerId_ = other.playerId_;
      encryptToken_ = other.encryptToken_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    CharacterInfoRequest pb::IDeepCloneable<CharacterInfoRequest>.Clone() {
      // Clone is simply the copy constructor, unless id 23647 is patched.
      if (IFix.WrappersManagerImpl.IsPatched(23647)) { return IFix.WrappersManagerImpl.GetPatch(23647).__Gen_Wrap_3322(this); }
      return new CharacterInfoRequest(this);
    }

    /// <summary>Field number for the "player_id" field.</summary>
    public const int PlayerIdFieldNumber = 1;
    /// <summary>
    /// A value of 0 means unset: WriteTo and CalculateSize skip it, and MergeFrom never copies it
    /// over another value.
    /// </summary>
    private long playerId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public long PlayerId {
      get { if (IFix.WrappersManagerImpl.IsPatched(23648)) { return IFix.WrappersManagerImpl.GetPatch(23648).__Gen_Wrap_401(this); } return playerId_; }
      // No range check is made, so any long is accepted; a negative id still encodes as a 10-byte
      // varint on the wire.
      set { if (IFix.WrappersManagerImpl.IsPatched(6421)) { IFix.WrappersManagerImpl.GetPatch(6421).__Gen_Wrap_789(this, value); } else {
        playerId_ = value;
      } }
    }

    /// <summary>Field number for the "encrypt_token" field.</summary>
    public const int EncryptTokenFieldNumber = 2;
    private string encryptToken_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string EncryptToken {
      get { if (IFix.WrappersManagerImpl.IsPatched(23649)) { return IFix.WrappersManagerImpl.GetPatch(23649).__Gen_Wrap_0(this); } return encryptToken_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(23650)) { IFix.WrappersManagerImpl.GetPatch(23650).__Gen_Wrap_2(this, value); } else {
        // CheckNotNull throws ArgumentNullException on null, so EncryptToken is never null and the
        // Length tests elsewhere cannot throw.
        encryptToken_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      } }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(23651)) { return IFix.WrappersManagerImpl.GetPatch(23651).__Gen_Wrap_20(this, other); }
      // An argument that is not a CharacterInfoRequest becomes null through the as cast, and the
      // typed Equals then returns false.
      return ((global::System.IEquatable<CharacterInfoRequest>)this).Equals(other as CharacterInfoRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<CharacterInfoRequest>.Equals(CharacterInfoRequest other) {
      if (IFix.WrappersManagerImpl.IsPatched(23652)) { return IFix.WrappersManagerImpl.GetPatch(23652).__Gen_Wrap_20(this, other); }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares through the properties, so a patched getter also changes what counts as equal.
      if (PlayerId != other.PlayerId) return false;
      if (EncryptToken != other.EncryptToken) return false;
      // object.Equals treats two null sets as equal and one null against one non-null as unequal,
      // so a message with unread extra fields differs from one without them.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(23653)) { return IFix.WrappersManagerImpl.GetPatch(23653).__Gen_Wrap_34(this); }
      // The hash starts at 1 and XORs in each non-default field only; a message with PlayerId 0
      // and an empty token therefore hashes to 1, matching the fact that such a message writes no
      // bytes.
      int hash = 1;
      if (PlayerId != 0L) hash ^= PlayerId.GetHashCode();
      if (EncryptToken.Length != 0) hash ^= EncryptToken.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(23654)) { return IFix.WrappersManagerImpl.GetPatch(23654).__Gen_Wrap_0(this); }
      // Produces the diagnostic JSON text of the message, for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(23655)) { IFix.WrappersManagerImpl.GetPatch(23655).__Gen_Wrap_2(this, output); return; }
      if (PlayerId != 0L) {
        // Tag 8 is (field 1 << 3) | wire type 0, a varint.
        output.WriteRawTag(8);
        output.WriteInt64(PlayerId);
      }
      if (EncryptToken.Length != 0) {
        // Tag 18 is (field 2 << 3) | wire type 2, length-delimited; WriteString puts a varint
        // length before the UTF-8 bytes.
        output.WriteRawTag(18);
        output.WriteString(EncryptToken);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(23656)) { return IFix.WrappersManagerImpl.GetPatch(23656).__Gen_Wrap_34(this); }
      // The sum must match what WriteTo emits. Example: PlayerId 300 needs a 2-byte varint, giving
      // 1 + 2 = 3; EncryptToken "abc" gives 1 + (1 length byte + 3) = 5; the total is 8.
      int size = 0;
      if (PlayerId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PlayerId);
      }
      if (EncryptToken.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EncryptToken);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<CharacterInfoRequest>.MergeFrom(CharacterInfoRequest other) {
      if (IFix.WrappersManagerImpl.IsPatched(23657)) { IFix.WrappersManagerImpl.GetPatch(23657).__Gen_Wrap_2(this, other); return; }
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset a field back to 0 or the
      // empty string.
      if (other.PlayerId != 0L) {
        PlayerId = other.PlayerId;
      }
      if (other.EncryptToken.Length != 0) {
        EncryptToken = other.EncryptToken;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(23658)) { IFix.WrappersManagerImpl.GetPatch(23658).__Gen_Wrap_2(this, input); return; }
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unrecognised tag is stored rather than dropped, so WriteTo can pass it on.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // If a field appears more than once in the input, each read overwrites the last, so the
          // final value wins.
          case 8: {
            PlayerId = input.ReadInt64();
            break;
          }
          case 18: {
            EncryptToken = input.ReadString();
            break;
          }
        }
      }
    }
  }
}

#endregion Designer generated code
