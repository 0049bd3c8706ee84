/*
 * Implements protobuf encoding, decoding, cloning, merging and equality for a request that carries
 * a timestamp, a player id and an encrypted token, against the descriptor from
 * ServerListRequestReflection. Writing goes through CalculateSize and WriteTo. Reading goes
 * through the static Parser, which creates an empty instance and fills it with
 * MergeFrom(CodedInputStream). Fields at their default (null timestamp, zero id, empty token) are
 * skipped when writing, hashing and merging. Tags the class does not recognise are kept in an
 * unknown-field set, so they survive a round trip. Each property and method except the
 * constructors first asks the patch manager whether its id is patched and, if so, returns what the
 * registered wrapper produces.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.ZalroTro {

  /// <summary>登录服列表Request</summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed class ServerListRequest : pb::IMessage<ServerListRequest>
      , global::System.IEquatable<ServerListRequest>, pb::IDeepCloneable<ServerListRequest>
       {
    /// <summary>
    /// Shared by all parsing calls; its factory yields a fresh empty message for each parse, which
    /// MergeFrom then fills.
    /// </summary>
    private static readonly pb::MessageParser<ServerListRequest> _parser = new pb::MessageParser<ServerListRequest>(() => new ServerListRequest());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in; WriteTo, CalculateSize and
    /// GetHashCode check for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<ServerListRequest> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(23740)) { return IFix.WrappersManagerImpl.GetPatch(23740).__Gen_Wrap_3331(); }return _parser; } }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // The message is the first, and here the only, type in the file descriptor, hence index 0.
      get { if (IFix.WrappersManagerImpl.IsPatched(23741)) { return IFix.WrappersManagerImpl.GetPatch(23741).__Gen_Wrap_1736(); }return global::Game.Protobuf.ZalroTro.ServerListRequestReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit implementation so that code holding only an IMessage reaches the same static
      // descriptor.
      get { if (IFix.WrappersManagerImpl.IsPatched(23742)) { return IFix.WrappersManagerImpl.GetPatch(23742).__Gen_Wrap_1737(this); }return Descriptor; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public ServerListRequest() {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public ServerListRequest(ServerListRequest other) : this() {
      // The timestamp is cloned so the copy can be changed without touching the source. The id is
      // a value type and the string is immutable, so plain assignment is enough for them.
      timestamp_ = other.timestamp_ != null ? other.timestamp_.Clone() : null;
      playerId_ = other.playerId_;
      encryptedToken_ = other.encryptedToken_;
      // Copies the unknown fields too, so a clone re-serialises to the same bytes as the original.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    ServerListRequest pb::IDeepCloneable<ServerListRequest>.Clone() {
      // The copy constructor does the deep copy that Clone returns.
      if (IFix.WrappersManagerImpl.IsPatched(23743)) { return IFix.WrappersManagerImpl.GetPatch(23743).__Gen_Wrap_3332(this); }return new ServerListRequest(this);
    }

    /// <summary>Field number for the "timestamp" field.</summary>
    public const int TimestampFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent; WriteTo and CalculateSize then omit it entirely.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp timestamp_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::Google.Protobuf.WellKnownTypes.Timestamp Timestamp {
      get { if (IFix.WrappersManagerImpl.IsPatched(23744)) { return IFix.WrappersManagerImpl.GetPatch(23744).__Gen_Wrap_545(this); }return timestamp_; }
      set {
        // Unlike EncryptedToken, this setter accepts null, which clears the field.
        if (IFix.WrappersManagerImpl.IsPatched(6393)) { IFix.WrappersManagerImpl.GetPatch(6393).__Gen_Wrap_2(this, value);return; }timestamp_ = value;
      }
    }

    /// <summary>Field number for the "playerId" field.</summary>
    public const int PlayerIdFieldNumber = 2;
    /// <summary>
    /// Zero is the default and is treated as unset: it is not written, hashed or merged.
    /// </summary>
    private long playerId_;
    /// <summary>玩家id</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public long PlayerId {
      get { if (IFix.WrappersManagerImpl.IsPatched(6395)) { return IFix.WrappersManagerImpl.GetPatch(6395).__Gen_Wrap_401(this); }return playerId_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(6394)) { IFix.WrappersManagerImpl.GetPatch(6394).__Gen_Wrap_789(this, value);return; }playerId_ = value;
      }
    }

    /// <summary>Field number for the "encryptedToken" field.</summary>
    public const int EncryptedTokenFieldNumber = 3;
    /// <summary>
    /// Starts as an empty string, and the setter rejects null, so Length can be read without a null
    /// check everywhere below.
    /// </summary>
    private string encryptedToken_ = "";
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string EncryptedToken {
      get { if (IFix.WrappersManagerImpl.IsPatched(23745)) { return IFix.WrappersManagerImpl.GetPatch(23745).__Gen_Wrap_0(this); }return encryptedToken_; }
      set {
        // CheckNotNull throws ArgumentNullException for a null value, keeping the never-null rule
        // on the backing field.
        if (IFix.WrappersManagerImpl.IsPatched(23746)) { IFix.WrappersManagerImpl.GetPatch(23746).__Gen_Wrap_2(this, value);return; }encryptedToken_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(23747)) { return IFix.WrappersManagerImpl.GetPatch(23747).__Gen_Wrap_20(this, other); }
      // Any object that does not implement IEquatable<ServerListRequest> compares unequal.
      // Otherwise the comparison runs in the other object's typed Equals.
      var equatable = other as global::System.IEquatable<ServerListRequest>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    bool global::System.IEquatable<ServerListRequest>.Equals(ServerListRequest other) {
      if (IFix.WrappersManagerImpl.IsPatched(23748)) { return IFix.WrappersManagerImpl.GetPatch(23748).__Gen_Wrap_20(this, other); }if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null timestamps as equal, and one null against one set timestamp
      // as unequal.
      if (!object.Equals(Timestamp, other.Timestamp)) return false;
      if (PlayerId != other.PlayerId) return false;
      if (EncryptedToken != other.EncryptedToken) return false;
      // Messages that differ only in preserved unknown fields are still unequal.
      return object.Equals(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the fields that are set, so a message with every field at its
      // default hashes to 1.
      if (IFix.WrappersManagerImpl.IsPatched(23749)) { return IFix.WrappersManagerImpl.GetPatch(23749).__Gen_Wrap_34(this); }int hash = 1;
      if (timestamp_ != null) hash ^= Timestamp.GetHashCode();
      if (PlayerId != 0L) hash ^= PlayerId.GetHashCode();
      if (EncryptedToken.Length != 0) hash ^= EncryptedToken.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(23750)) { return IFix.WrappersManagerImpl.GetPatch(23750).__Gen_Wrap_0(this); }return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Each raw tag is (field number << 3) | wire type: 10 is field 1 length-delimited, 16 is
      // field 2 varint, 26 is field 3 length-delimited. Fields are written in field-number order,
      // and default values are skipped.
      if (IFix.WrappersManagerImpl.IsPatched(23751)) { IFix.WrappersManagerImpl.GetPatch(23751).__Gen_Wrap_2(this, output);return; }if (timestamp_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Timestamp);
      }
      if (PlayerId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(PlayerId);
      }
      if (EncryptedToken.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(EncryptedToken);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    int pb::IMessage.CalculateSize() {
      // Each field number is below 16, so its tag costs one byte, hence the 1 + in each line. For
      // PlayerId = 300: one tag byte plus two varint bytes gives 3.
      if (IFix.WrappersManagerImpl.IsPatched(23752)) { return IFix.WrappersManagerImpl.GetPatch(23752).__Gen_Wrap_34(this); }int size = 0;
      if (timestamp_ != null) {
        // ComputeMessageSize includes the length prefix that WriteMessage puts before the nested
        // timestamp.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Timestamp);
      }
      if (PlayerId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PlayerId);
      }
      if (EncryptedToken.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EncryptedToken);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage<ServerListRequest>.MergeFrom(ServerListRequest other) {
      // A null source leaves this message unchanged.
      if (IFix.WrappersManagerImpl.IsPatched(23753)) { IFix.WrappersManagerImpl.GetPatch(23753).__Gen_Wrap_2(this, other);return; }if (other == null) {
        return;
      }
      // The timestamp is merged field by field into the existing one, or into a new one if none is
      // set yet, rather than being replaced.
      if (other.timestamp_ != null) {
        if (timestamp_ == null) {
          Timestamp = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        Timestamp.MergeFrom(other.Timestamp);
      }
      // Scalars overwrite only when the source value is set, so a merge can never reset the id to
      // 0 or the token to an empty string.
      if (other.PlayerId != 0L) {
        PlayerId = other.PlayerId;
      }
      if (other.EncryptedToken.Length != 0) {
        EncryptedToken = other.EncryptedToken;
      }
      // Combines both unknown-field sets, creating one if this message had none.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(23754)) { IFix.WrappersManagerImpl.GetPatch(23754).__Gen_Wrap_2(this, input);return; }uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are kept rather than dropped, so WriteTo can emit them again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // If field 1 appears more than once in the input, each occurrence merges into the same
            // Timestamp instead of replacing it.
            if (timestamp_ == null) {
              Timestamp = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(Timestamp);
            break;
          }
          case 16: {
            PlayerId = input.ReadInt64();
            break;
          }
          case 26: {
            // For repeated scalar tags, the last value read wins.
            EncryptedToken = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
