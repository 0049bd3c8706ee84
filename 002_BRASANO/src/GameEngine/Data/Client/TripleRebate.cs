/*
 * Holds one TripleRebate record (an id, a mission number, two repeated integer lists and a picture
 * string) and converts it to and from the protobuf wire format. Reading goes through
 * MergeFrom(CodedInputStream) and writing through WriteTo. CalculateSize predicts WriteTo's byte
 * count with the same skip-if-default rules, so the two must change together. Every public member
 * first passes its own number to IFix.WrappersManagerImpl.IsPatched, and when that returns true
 * the call goes to the object GetPatch returns instead of the body beneath. Tags this type does
 * not know are kept in _unknownFields and written back out.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

#region Messages
/// <summary>
/// Message type with value semantics: copy it with the copy constructor or Clone, compare it with
/// Equals, and combine two messages with either MergeFrom.
/// </summary>
public sealed class TripleRebate : pb::IMessage<TripleRebate> {
    /// <summary>
    /// Shared parser whose factory gives each parse a fresh empty instance, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<TripleRebate> _parser = new pb::MessageParser<TripleRebate>(() => new TripleRebate());
    /// <summary>
    /// Stays null until a read meets an unrecognised tag or a merge brings unknown fields in, so
    /// every use below either checks for null or accepts it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<TripleRebate> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(14298)) { return IFix.WrappersManagerImpl.GetPatch(14298).__Gen_Wrap_2336(); } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Takes entry 0 of TripleRebateReflection's message types, so TripleRebate must be the first
      // message declared in that descriptor.
      get { if (IFix.WrappersManagerImpl.IsPatched(14299)) { return IFix.WrappersManagerImpl.GetPatch(14299).__Gen_Wrap_1736(); } return global::GameEngine.Data.Client.TripleRebateReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface form that forwards to the static Descriptor, so callers holding only an
      // IMessage get the same descriptor object.
      get { if (IFix.WrappersManagerImpl.IsPatched(14300)) { return IFix.WrappersManagerImpl.GetPatch(14300).__Gen_Wrap_1737(this); } return Descriptor; }
    }

    /// <summary>
    /// The Base* methods run System.Object's own Equals, GetHashCode and ToString, bypassing the
    /// overrides below, which gives reference equality and the identity hash.
    /// </summary>
    public bool BaseEquals(global::System.Object P0) {
      return base.Equals(P0);
    }

    public int BaseGetHashCode() {
      return base.GetHashCode();
    }

    public string BaseToString() {
      return base.ToString();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public TripleRebate() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public TripleRebate(TripleRebate other) : this() {
      // Scalars and the immutable string are copied directly, but both lists are cloned, so a
      // later Add on either copy leaves the other unchanged.
      id_ = other.id_;
      mission_ = other.mission_;
      condition_ = other.condition_.Clone();
      drop_ = other.drop_.Clone();
      heroPic_ = other.heroPic_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    TripleRebate pb::IDeepCloneable<TripleRebate>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(14301)) { return IFix.WrappersManagerImpl.GetPatch(14301).__Gen_Wrap_2337(this); }
      // Delegates to the copy constructor, so it copies the lists in the same way.
      return new TripleRebate(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field 1. Zero is the default, so a zero Id is not written, not mixed into the hash and not
    /// applied by MergeFrom.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Id {
      get { if (IFix.WrappersManagerImpl.IsPatched(14302)) { return IFix.WrappersManagerImpl.GetPatch(14302).__Gen_Wrap_34(this); } return id_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(14303)) { IFix.WrappersManagerImpl.GetPatch(14303).__Gen_Wrap_8(this, value); } else {
        id_ = value;
      } }
    }

    /// <summary>Field number for the "mission" field.</summary>
    public const int MissionFieldNumber = 2;
    /// <summary>
    /// Field 2, unsigned. It follows the same zero-is-absent rule as id_.
    /// </summary>
    private uint mission_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint Mission {
      get { if (IFix.WrappersManagerImpl.IsPatched(14304)) { return IFix.WrappersManagerImpl.GetPatch(14304).__Gen_Wrap_622(this); } return mission_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(14305)) { IFix.WrappersManagerImpl.GetPatch(14305).__Gen_Wrap_530(this, value); } else {
        mission_ = value;
      } }
    }

    /// <summary>Field number for the "condition" field.</summary>
    public const int ConditionFieldNumber = 3;
    /// <summary>
    /// Tag 26 is 3&lt;&lt;3|2, field 3 with wire type 2, so the list is written packed. The 0 is
    /// the default element value.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_condition_codec
        = pb::FieldCodec.ForUInt32(26, 0);
    /// <summary>
    /// Readonly and never null. The property has no setter, so callers edit this list in place.
    /// </summary>
    private readonly pbc::RepeatedField<uint> condition_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<uint> Condition {
      get { if (IFix.WrappersManagerImpl.IsPatched(14306)) { return IFix.WrappersManagerImpl.GetPatch(14306).__Gen_Wrap_765(this); } return condition_; }
    }

    /// <summary>Field number for the "drop" field.</summary>
    public const int DropFieldNumber = 4;
    /// <summary>
    /// Tag 34 is 4&lt;&lt;3|2, so this list is packed in the same way as condition_.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_drop_codec
        = pb::FieldCodec.ForInt32(34, 0);
    private readonly pbc::RepeatedField<int> drop_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<int> Drop {
      get { if (IFix.WrappersManagerImpl.IsPatched(14307)) { return IFix.WrappersManagerImpl.GetPatch(14307).__Gen_Wrap_658(this); } return drop_; }
    }

    /// <summary>Field number for the "heroPic" field.</summary>
    public const int HeroPicFieldNumber = 5;
    /// <summary>
    /// Starts as an empty string rather than null. The setter keeps it non-null, so the Length
    /// checks below cannot throw.
    /// </summary>
    private string heroPic_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string HeroPic {
      get { if (IFix.WrappersManagerImpl.IsPatched(14308)) { return IFix.WrappersManagerImpl.GetPatch(14308).__Gen_Wrap_0(this); } return heroPic_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(14309)) { IFix.WrappersManagerImpl.GetPatch(14309).__Gen_Wrap_2(this, value); } else {
        // A null value throws ArgumentNullException, so the field is cleared by assigning an empty
        // string.
        heroPic_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      } }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(14310)) { return IFix.WrappersManagerImpl.GetPatch(14310).__Gen_Wrap_20(this, other); }
      // A non-TripleRebate argument becomes null through 'as', and the typed Equals then returns
      // false.
      return ((global::System.IEquatable<TripleRebate>)this).Equals(other as TripleRebate);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<TripleRebate>.Equals(TripleRebate other) {
      if (IFix.WrappersManagerImpl.IsPatched(14311)) { return IFix.WrappersManagerImpl.GetPatch(14311).__Gen_Wrap_20(this, other); }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Mission != other.Mission) return false;
      // Lists compare element by element and in order, so [1,2] does not equal [2,1].
      if(!condition_.Equals(other.condition_)) return false;
      if(!drop_.Equals(other.drop_)) return false;
      if (HeroPic != other.HeroPic) return false;
      // The static object.Equals treats two null sets as equal, so two messages that both lack
      // unknown fields still match.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(14312)) { return IFix.WrappersManagerImpl.GetPatch(14312).__Gen_Wrap_34(this); }
      // Starts at 1 and XORs in only non-default scalars and the lists, using the same fields
      // Equals compares, so equal messages produce equal hashes.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Mission != 0) hash ^= Mission.GetHashCode();
      hash ^= condition_.GetHashCode();
      hash ^= drop_.GetHashCode();
      if (HeroPic.Length != 0) hash ^= HeroPic.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(14313)) { return IFix.WrappersManagerImpl.GetPatch(14313).__Gen_Wrap_0(this); }
      // Returns JSON text for diagnostics. The output is unrelated to the binary encoding.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(14314)) { IFix.WrappersManagerImpl.GetPatch(14314).__Gen_Wrap_2(this, output); } else {
        // Fields are written in field-number order. Tag 8 is 1<<3|0, field 1 as a varint, and a
        // zero Id writes no bytes.
        if (Id != 0) {
          output.WriteRawTag(8);
          output.WriteInt32(Id);
        }
        if (Mission != 0) {
          output.WriteRawTag(16);
          output.WriteUInt32(Mission);
        }
        // An empty list writes nothing. Otherwise the list writes one tag (26 or 34), then a
        // length, then the packed varints.
        condition_.WriteTo(output, _repeated_condition_codec);
        drop_.WriteTo(output, _repeated_drop_codec);
        if (HeroPic.Length != 0) {
          // Tag 42 is 5<<3|2: a length prefix followed by the UTF-8 bytes.
          output.WriteRawTag(42);
          output.WriteString(HeroPic);
        }
        if (_unknownFields != null) {
          // Unknown fields are written last, so tags this type cannot read still survive a
          // read-then-write round trip.
          _unknownFields.WriteTo(output);
        }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(14315)) { return IFix.WrappersManagerImpl.GetPatch(14315).__Gen_Wrap_34(this); }
      // Mirrors WriteTo term for term, where each 1 is the one-byte tag. For example, Id = 300
      // needs a two-byte varint and adds 1 + 2 = 3, while a negative Id adds 1 + 10.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Mission != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Mission);
      }
      size += condition_.CalculateSize(_repeated_condition_codec);
      size += drop_.CalculateSize(_repeated_drop_codec);
      if (HeroPic.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HeroPic);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<TripleRebate>.MergeFrom(TripleRebate other) {
      if (IFix.WrappersManagerImpl.IsPatched(14316)) { IFix.WrappersManagerImpl.GetPatch(14316).__Gen_Wrap_2(this, other); } else {
        // Merging null does nothing and raises no error.
        if (other == null) {
          return;
        }
        // Only non-default values overwrite, so a merge can never reset Id, Mission or HeroPic to
        // zero or empty.
        if (other.Id != 0) {
          Id = other.Id;
        }
        if (other.Mission != 0) {
          Mission = other.Mission;
        }
        // Lists are appended rather than replaced: merging [1,2] into [3] gives [3,1,2].
        condition_.Add(other.condition_);
        drop_.Add(other.drop_);
        if (other.HeroPic.Length != 0) {
          HeroPic = other.HeroPic;
        }
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(14317)) { IFix.WrappersManagerImpl.GetPatch(14317).__Gen_Wrap_2(this, input); } else {
        uint tag;
        // ReadTag returns 0 at the end of input, which ends the loop. A scalar that appears twice
        // keeps its last value.
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              // Unrecognised tags are stored rather than dropped, so WriteTo can reproduce them.
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
              break;
            case 8: {
              Id = input.ReadInt32();
              break;
            }
            case 16: {
              Mission = input.ReadUInt32();
              break;
            }
            // Both encodings are accepted here. Tag 26 is a packed block and tag 24 (3<<3|0) is a
            // single unpacked varint, and AddEntriesFrom handles either.
            case 26:
            case 24: {
              condition_.AddEntriesFrom(input, _repeated_condition_codec);
              break;
            }
            // The drop list works the same way: tag 34 is a packed block and tag 32 is a single
            // value.
            case 34:
            case 32: {
              drop_.AddEntriesFrom(input, _repeated_drop_codec);
              break;
            }
            case 42: {
              // A zero-length string sets HeroPic to empty, which WriteTo then omits.
              HeroPic = input.ReadString();
              break;
            }
          }
        }
      }
    }
  }
}
#endregion

#endregion Designer generated code
