/*
 * Holds a zone identifier, a numeric result and an optional nested M2CTroopMove as a protocol
 * buffers message, and converts it to and from the binary wire format. Reading enters through the
 * static Parser, which builds an empty instance and hands the stream to MergeFrom. Writing goes
 * through CalculateSize and then WriteTo, and the two must agree on which fields are present. A
 * field holding zero or null counts as absent everywhere: it is not written, sized, hashed or
 * merged. Tags the reader does not recognise are kept in _unknownFields and written back out
 * unchanged.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {
#region Messages
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class BZ2CZoneTroopMove : pb::IMessage<BZ2CZoneTroopMove>, pb::IMessage, global::System.IEquatable<BZ2CZoneTroopMove>, pb::IDeepCloneable<BZ2CZoneTroopMove> {
      /// <summary>
      /// Collects wire fields whose tags are not recognised during parsing. It stays null until one
      /// is seen, and it takes part in equality, hashing, size and output, so re-serialising keeps
      /// them.
      /// </summary>
      private pb::UnknownFieldSet _unknownFields;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public static pb::MessageParser<BZ2CZoneTroopMove> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public static pbr::MessageDescriptor Descriptor {
        // Resolves to the first message type declared in BZ2CZoneTroopMoveReflection's file
        // descriptor.
        get { return global::Game.Protobuf.Types.BZ2CZoneTroopMoveReflection.Descriptor.MessageTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public BZ2CZoneTroopMove() {
        
      }

      /// <summary>
      /// Deep copy. The two scalars are copied by value, the nested troop message is cloned rather
      /// than shared, a null nested message stays null, and unknown fields are cloned too.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public BZ2CZoneTroopMove(BZ2CZoneTroopMove other) : this() {
        zoneId_ = other.zoneId_;
        result_ = other.result_;
        troopMove_ = other.troopMove_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.troopMove_) : null;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      BZ2CZoneTroopMove pb::IDeepCloneable<BZ2CZoneTroopMove>.Clone() {
        return new BZ2CZoneTroopMove(this);
      }

      /// <summary>Field number for the "zoneId" field.</summary>
      public const int ZoneIdFieldNumber = 1;
      /// <summary>
      /// Proto3 scalar with default 0, so on the wire a value of 0 cannot be told apart from an
      /// unset field.
      /// </summary>
      private ulong zoneId_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public ulong ZoneId {
        get { return zoneId_; }
        set {
          zoneId_ = value;
        }
      }

      /// <summary>Field number for the "result" field.</summary>
      public const int ResultFieldNumber = 2;
      private uint result_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public uint Result {
        get { return result_; }
        set {
          result_ = value;
        }
      }

      /// <summary>Field number for the "troopMove" field.</summary>
      public const int TroopMoveFieldNumber = 3;
      /// <summary>
      /// Null means the nested message is absent; unlike the scalars, its presence is tracked apart
      /// from its contents.
      /// </summary>
      private global::Game.Protobuf.Types.M2CTroopMove troopMove_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public global::Game.Protobuf.Types.M2CTroopMove TroopMove {
        get { return troopMove_; }
        set {
          troopMove_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public override bool Equals(object other) {
        return ((global::System.IEquatable<BZ2CZoneTroopMove>)this).Equals(other as BZ2CZoneTroopMove);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      bool global::System.IEquatable<BZ2CZoneTroopMove>.Equals(BZ2CZoneTroopMove other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // The nested message is compared with object.Equals, so two nulls match while a null
        // against a non-null does not.
        if (ZoneId != other.ZoneId) return false;
        if (Result != other.Result) return false;
        if (!object.Equals(TroopMove, other.TroopMove)) return false;
        return object.Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public override int GetHashCode() {
        // Starts at 1 and XORs in the hash of each non-default field. A message with every field
        // at its default therefore hashes to 1, which fits Equals treating such messages as equal.
        int hash = 1;
        if (ZoneId != 0UL) hash ^= ZoneId.GetHashCode();
        if (Result != 0) hash ^= Result.GetHashCode();
        if (troopMove_ != null) hash ^= TroopMove.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public override string ToString() {
        // Renders the message as JSON text through the library's diagnostic formatter, for logs
        // and debugging.
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
        // Each tag byte packs the field number and wire type as (number << 3) | type. So 8 is
        // field 1 as a varint, 16 is field 2 as a varint, and 26 is field 3 length-delimited (3 <<
        // 3 | 2).
        if (ZoneId != 0UL) {
          output.WriteRawTag(8);
          output.WriteUInt64(ZoneId);
        }
        if (Result != 0) {
          output.WriteRawTag(16);
          output.WriteUInt32(Result);
        }
        if (troopMove_ != null) {
          output.WriteRawTag(26);
          // WriteMessage writes the nested message's length prefix and then its bytes.
          output.WriteMessage(TroopMove);
        }
        if (_unknownFields != null) {
          // Unknown fields follow the known ones, in the order they were read.
          _unknownFields.WriteTo(output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      int pb::IMessage.CalculateSize() {
        // Each present field costs one tag byte plus its encoded value. For example, ZoneId 300
        // needs a two-byte varint, giving 3; Result 1 adds 1 + 1 = 2; with no troop message the
        // total is 5.
        int size = 0;
        if (ZoneId != 0UL) {
          size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ZoneId);
        }
        if (Result != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Result);
        }
        if (troopMove_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(TroopMove);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      /// <summary>
      /// A default value in other never overwrites a value here, so merging cannot clear a field
      /// back to zero.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      void pb::IMessage<BZ2CZoneTroopMove>.MergeFrom(BZ2CZoneTroopMove other) {
        if (other == null) {
          return;
        }
        if (other.ZoneId != 0UL) {
          ZoneId = other.ZoneId;
        }
        if (other.Result != 0) {
          Result = other.Result;
        }
        // The nested message is merged into the existing instance, or into a new empty one created
        // first, instead of being replaced.
        if (other.troopMove_ != null) {
          if (troopMove_ == null) {
            TroopMove = new global::Game.Protobuf.Types.M2CTroopMove();
          }
          global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom(TroopMove, other.TroopMove);
        }
        // Unknown fields from both messages are combined.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
        uint tag;
        // ReadTag returns 0 at the end of the input, which ends the loop. If a scalar tag appears
        // more than once, each read overwrites the last, so the final value wins.
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              // Unrecognised tags are stored rather than dropped, so they survive a round trip.
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
              break;
            case 8: {
              ZoneId = input.ReadUInt64();
              break;
            }
            case 16: {
              Result = input.ReadUInt32();
              break;
            }
            case 26: {
              // A repeated field-3 entry merges into the troop message already read instead of
              // replacing it.
              if (troopMove_ == null) {
                TroopMove = new global::Game.Protobuf.Types.M2CTroopMove();
              }
              input.ReadMessage(TroopMove);
              break;
            }
          }
        }
      }

      /// <summary>
      /// Factory that Parser uses to create the empty instance that parsing fills.
      /// </summary>
      private static readonly pb::MessageParser<BZ2CZoneTroopMove> _parser = new pb::MessageParser<BZ2CZoneTroopMove>(() => new BZ2CZoneTroopMove());

    }
    

#endregion
}

#endregion Designer generated code
