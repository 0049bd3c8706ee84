/*
 * Carries one protobuf message made of a 64-bit tick and ten repeated lists of entity and battle
 * sub-messages, with binary encoding, decoding, size calculation, merging, deep copying and value
 * equality. Decoding runs through Parser into MergeFrom(CodedInputStream), which sends each wire
 * tag to the static codec for its list and keeps any tag it does not know. Encoding uses
 * CalculateSize and WriteTo, which walk the fields in the same order with the same codecs, so the
 * two must change together. Every property and method except the two constructors first asks
 * IFix.WrappersManagerImpl.IsPatched with a numeric id and, when that is true, returns or runs the
 * wrapper from GetPatch in place of its own body.
 */
using pb = Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace Game.Protobuf.Types {
    
    /// <summary>
    /// Sealed message type that implements the Google.Protobuf message contract for itself, so the
    /// library's parser, formatter and codecs can handle it like any other generated message.
    /// </summary>
    public sealed class PVPTickData : pb::IMessage<PVPTickData>
    {
        /// <summary>
        /// One parser is shared by all callers; its factory builds an empty instance that parsing
        /// then fills through MergeFrom(CodedInputStream).
        /// </summary>
        private static readonly pb::MessageParser<PVPTickData> _parser = new pb::MessageParser<PVPTickData>(() => new PVPTickData());
        /// <summary>
        /// Holds wire fields whose tags this type does not recognise, so they survive a decode and
        /// re-encode. It stays null until such a field is read or merged, which is why the hashing,
        /// writing and sizing code checks it for null first.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        /// <summary>
        /// Static entry point for decoding; it hands back the shared _parser unless the IFix check
        /// returns a wrapper result instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<PVPTickData> Parser { get { if (global::IFix.WrappersManagerImpl.IsPatched(29563)) { return global::IFix.WrappersManagerImpl.GetPatch(29563).__Gen_Wrap_4014(); } return _parser; } }

        /// <summary>
        /// Looks up the schema for this type as entry 0 of the message types in
        /// M2CLoadPVPDataReflection's descriptor, so the message's position in that descriptor has
        /// to stay first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor { get { if (global::IFix.WrappersManagerImpl.IsPatched(29564)) { return global::IFix.WrappersManagerImpl.GetPatch(29564).__Gen_Wrap_1736(); } return global::Game.Protobuf.Types.M2CLoadPVPDataReflection.Descriptor.MessageTypes[0]; } }

        /// <summary>
        /// Instance form of the descriptor required by IMessage; when not patched it just returns
        /// the static Descriptor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor { get { if (global::IFix.WrappersManagerImpl.IsPatched(29565)) { return global::IFix.WrappersManagerImpl.GetPatch(29565).__Gen_Wrap_1737(this); } return Descriptor; } }

        /// <summary>Field number for the "Tick" field.</summary>
        public const int TickFieldNumber = 1;
        /// <summary>
        /// Backing value for Tick. Zero is the protobuf default, so a zero tick is never written,
        /// costs no bytes, and adds nothing to the hash.
        /// </summary>
        private long tick_;
        /// <summary>Field number for the "MoveState" field.</summary>
        public const int MoveStateFieldNumber = 2;
        /// <summary>Field number for the "MoveProgress" field.</summary>
        public const int MoveProgressFieldNumber = 3;
        /// <summary>Field number for the "TargetState" field.</summary>
        public const int TargetStateFieldNumber = 4;
        /// <summary>Field number for the "Soldier" field.</summary>
        public const int SoldierFieldNumber = 5;
        /// <summary>Field number for the "BuffState" field.</summary>
        public const int BuffStateFieldNumber = 6;
        /// <summary>Field number for the "CastSkill" field.</summary>
        public const int CastSkillFieldNumber = 7;
        /// <summary>Field number for the "RoundDamage" field.</summary>
        public const int RoundDamageFieldNumber = 8;
        /// <summary>Field number for the "SkillDamage" field.</summary>
        public const int SkillDamageFieldNumber = 9;
        /// <summary>Field number for the "EntityRemove" field.</summary>
        public const int EntityRemoveFieldNumber = 10;
        /// <summary>Field number for the "Swarm" field.</summary>
        public const int SwarmFieldNumber = 11;

        /// <summary>
        /// Each codec pairs a precomputed tag with the element parser. A tag is field number
        /// shifted left three bits OR'd with wire type 2 (length-delimited), so MoveState, field 2,
        /// gets (2 &lt;&lt; 3) | 2 = 18. The same rule gives 26, 34 and so on up to 90 for Swarm,
        /// field 11.
        /// </summary>
        private static readonly pb::FieldCodec<global::Game.Protobuf.Entity.MovingStateData> _repeated_moveState_codec
            = pb::FieldCodec.ForMessage(18, global::Game.Protobuf.Entity.MovingStateData.Parser);
        private static readonly pb::FieldCodec<global::Game.Protobuf.Entity.MovingProgressData> _repeated_moveProgress_codec
            = pb::FieldCodec.ForMessage(26, global::Game.Protobuf.Entity.MovingProgressData.Parser);
        private static readonly pb::FieldCodec<global::Game.Protobuf.Entity.TargetStateData> _repeated_targetState_codec
            = pb::FieldCodec.ForMessage(34, global::Game.Protobuf.Entity.TargetStateData.Parser);
        private static readonly pb::FieldCodec<global::Game.Protobuf.Entity.SoldierData> _repeated_soldier_codec
            = pb::FieldCodec.ForMessage(42, global::Game.Protobuf.Entity.SoldierData.Parser);
        private static readonly pb::FieldCodec<global::Game.Protobuf.Entity.AllBuffStateData> _repeated_buffState_codec
            = pb::FieldCodec.ForMessage(50, global::Game.Protobuf.Entity.AllBuffStateData.Parser);
        /// <summary>
        /// The element types from CastSkill onward come from the Game.Protobuf.Types namespace; the
        /// first five lists use Game.Protobuf.Entity types.
        /// </summary>
        private static readonly pb::FieldCodec<global::Game.Protobuf.Types.M2CEntityCastSkill> _repeated_castSkill_codec
            = pb::FieldCodec.ForMessage(58, global::Game.Protobuf.Types.M2CEntityCastSkill.Parser);
        private static readonly pb::FieldCodec<global::Game.Protobuf.Types.M2CBattleRoundDamage> _repeated_roundDamage_codec
            = pb::FieldCodec.ForMessage(66, global::Game.Protobuf.Types.M2CBattleRoundDamage.Parser);
        private static readonly pb::FieldCodec<global::Game.Protobuf.Types.M2CBattleSkillDamage> _repeated_skillDamage_codec
            = pb::FieldCodec.ForMessage(74, global::Game.Protobuf.Types.M2CBattleSkillDamage.Parser);
        private static readonly pb::FieldCodec<global::Game.Protobuf.Types.M2CEntityRemove> _repeated_entityRemove_codec
            = pb::FieldCodec.ForMessage(82, global::Game.Protobuf.Types.M2CEntityRemove.Parser);
        /// <summary>
        /// The 90 tag here is also tested in MergeFrom(CodedInputStream), so both must follow any
        /// change to Swarm's field number.
        /// </summary>
        private static readonly pb::FieldCodec<global::Game.Protobuf.Types.M2CEntitySwarm> _repeated_swarm_codec
            = pb::FieldCodec.ForMessage(90, global::Game.Protobuf.Types.M2CEntitySwarm.Parser);

        /// <summary>
        /// The lists are readonly and have no setters, so callers change contents through the
        /// getters; only the copy constructor replaces them, which readonly allows inside a
        /// constructor.
        /// </summary>
        private readonly pbc::RepeatedField<global::Game.Protobuf.Entity.MovingStateData> moveState_ = new pbc::RepeatedField<global::Game.Protobuf.Entity.MovingStateData>();
        private readonly pbc::RepeatedField<global::Game.Protobuf.Entity.MovingProgressData> moveProgress_ = new pbc::RepeatedField<global::Game.Protobuf.Entity.MovingProgressData>();
        private readonly pbc::RepeatedField<global::Game.Protobuf.Entity.TargetStateData> targetState_ = new pbc::RepeatedField<global::Game.Protobuf.Entity.TargetStateData>();
        private readonly pbc::RepeatedField<global::Game.Protobuf.Entity.SoldierData> soldier_ = new pbc::RepeatedField<global::Game.Protobuf.Entity.SoldierData>();
        private readonly pbc::RepeatedField<global::Game.Protobuf.Entity.AllBuffStateData> buffState_ = new pbc::RepeatedField<global::Game.Protobuf.Entity.AllBuffStateData>();
        private readonly pbc::RepeatedField<global::Game.Protobuf.Types.M2CEntityCastSkill> castSkill_ = new pbc::RepeatedField<global::Game.Protobuf.Types.M2CEntityCastSkill>();
        private readonly pbc::RepeatedField<global::Game.Protobuf.Types.M2CBattleRoundDamage> roundDamage_ = new pbc::RepeatedField<global::Game.Protobuf.Types.M2CBattleRoundDamage>();
        private readonly pbc::RepeatedField<global::Game.Protobuf.Types.M2CBattleSkillDamage> skillDamage_ = new pbc::RepeatedField<global::Game.Protobuf.Types.M2CBattleSkillDamage>();
        private readonly pbc::RepeatedField<global::Game.Protobuf.Types.M2CEntityRemove> entityRemove_ = new pbc::RepeatedField<global::Game.Protobuf.Types.M2CEntityRemove>();
        private readonly pbc::RepeatedField<global::Game.Protobuf.Types.M2CEntitySwarm> swarm_ = new pbc::RepeatedField<global::Game.Protobuf.Types.M2CEntitySwarm>();

        /// <summary>
        /// Builds an empty message: Tick is zero, every list is empty and there are no unknown
        /// fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public PVPTickData() {
        }

        /// <summary>
        /// Copy constructor behind Clone. It runs this() first, so the field initialisers create
        /// lists that the assignments below then replace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public PVPTickData(PVPTickData other) : this() {
            // Tick is a value type, so plain assignment makes an independent copy.
            tick_ = other.tick_;
            // RepeatedField.Clone deep-clones elements that implement IDeepCloneable, as protobuf
            // messages do, so changing a sub-message in the copy does not change the source.
            moveState_ = other.moveState_.Clone();
            moveProgress_ = other.moveProgress_.Clone();
            targetState_ = other.targetState_.Clone();
            soldier_ = other.soldier_.Clone();
            buffState_ = other.buffState_.Clone();
            castSkill_ = other.castSkill_.Clone();
            roundDamage_ = other.roundDamage_.Clone();
            skillDamage_ = other.skillDamage_.Clone();
            entityRemove_ = other.entityRemove_.Clone();
            swarm_ = other.swarm_.Clone();
            // Copies the unknown fields too, so a cloned message re-encodes the same extra bytes
            // as its source.
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        /// <summary>
        /// Explicit IDeepCloneable implementation; outside a patched case it is just the copy
        /// constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        PVPTickData pb::IDeepCloneable<PVPTickData>.Clone() { if (global::IFix.WrappersManagerImpl.IsPatched(29566)) { return global::IFix.WrappersManagerImpl.GetPatch(29566).__Gen_Wrap_4015(this); } return new PVPTickData(this); }

        /// <summary>
        /// Tick's getter and setter use separate IFix ids, 18539 and 29567, so either one can be
        /// redirected without the other. The setter takes any long, including negative values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public long Tick { get { if (global::IFix.WrappersManagerImpl.IsPatched(18539)) { return global::IFix.WrappersManagerImpl.GetPatch(18539).__Gen_Wrap_401(this); } return tick_; } set { if (global::IFix.WrappersManagerImpl.IsPatched(29567)) { global::IFix.WrappersManagerImpl.GetPatch(29567).__Gen_Wrap_789(this, value); } else { tick_ = value; } } }

        /// <summary>
        /// Returns the live list, not a copy, so adding to or clearing it changes this message
        /// directly. The same holds for the nine list properties below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<global::Game.Protobuf.Entity.MovingStateData> MoveState { get { if (global::IFix.WrappersManagerImpl.IsPatched(18541)) { return global::IFix.WrappersManagerImpl.GetPatch(18541).__Gen_Wrap_2983(this); } return moveState_; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<global::Game.Protobuf.Entity.MovingProgressData> MoveProgress { get { if (global::IFix.WrappersManagerImpl.IsPatched(18542)) { return global::IFix.WrappersManagerImpl.GetPatch(18542).__Gen_Wrap_2984(this); } return moveProgress_; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<global::Game.Protobuf.Entity.TargetStateData> TargetState { get { if (global::IFix.WrappersManagerImpl.IsPatched(18544)) { return global::IFix.WrappersManagerImpl.GetPatch(18544).__Gen_Wrap_2985(this); } return targetState_; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<global::Game.Protobuf.Entity.SoldierData> Soldier { get { if (global::IFix.WrappersManagerImpl.IsPatched(18545)) { return global::IFix.WrappersManagerImpl.GetPatch(18545).__Gen_Wrap_2986(this); } return soldier_; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<global::Game.Protobuf.Entity.AllBuffStateData> BuffState { get { if (global::IFix.WrappersManagerImpl.IsPatched(18547)) { return global::IFix.WrappersManagerImpl.GetPatch(18547).__Gen_Wrap_2987(this); } return buffState_; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<global::Game.Protobuf.Types.M2CEntityCastSkill> CastSkill { get { if (global::IFix.WrappersManagerImpl.IsPatched(18549)) { return global::IFix.WrappersManagerImpl.GetPatch(18549).__Gen_Wrap_2988(this); } return castSkill_; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<global::Game.Protobuf.Types.M2CBattleRoundDamage> RoundDamage { get { if (global::IFix.WrappersManagerImpl.IsPatched(18551)) { return global::IFix.WrappersManagerImpl.GetPatch(18551).__Gen_Wrap_2989(this); } return roundDamage_; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<global::Game.Protobuf.Types.M2CBattleSkillDamage> SkillDamage { get { if (global::IFix.WrappersManagerImpl.IsPatched(18553)) { return global::IFix.WrappersManagerImpl.GetPatch(18553).__Gen_Wrap_2990(this); } return skillDamage_; } }

        /// <summary>
        /// EntityRemove's getter uses a higher id than Swarm's even though its field number is
        /// lower; keep both ids as they are when editing either getter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<global::Game.Protobuf.Types.M2CEntityRemove> EntityRemove { get { if (global::IFix.WrappersManagerImpl.IsPatched(18557)) { return global::IFix.WrappersManagerImpl.GetPatch(18557).__Gen_Wrap_2992(this); } return entityRemove_; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<global::Game.Protobuf.Types.M2CEntitySwarm> Swarm { get { if (global::IFix.WrappersManagerImpl.IsPatched(18555)) { return global::IFix.WrappersManagerImpl.GetPatch(18555).__Gen_Wrap_2991(this); } return swarm_; } }

        /// <summary>
        /// Casts the argument with as, so anything that is not a PVPTickData becomes null, and the
        /// typed Equals then returns false for it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) { if (global::IFix.WrappersManagerImpl.IsPatched(29568)) { return global::IFix.WrappersManagerImpl.GetPatch(29568).__Gen_Wrap_20(this, other); } return ((global::System.IEquatable<PVPTickData>)this).Equals(other as PVPTickData); }

        /// <summary>
        /// Value equality covering the tick, all ten lists in order and the unknown fields, so two
        /// separately decoded copies of the same bytes compare equal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        bool global::System.IEquatable<PVPTickData>.Equals(PVPTickData other) { if (global::IFix.WrappersManagerImpl.IsPatched(29569)) { return global::IFix.WrappersManagerImpl.GetPatch(29569).__Gen_Wrap_20(this, other); } 
            // A null argument is never equal, which also covers the failed cast from
            // Equals(object).
            if (ReferenceEquals(other, null)) {
                return false;
            }
            // Same instance is equal at once, skipping the field-by-field comparison.
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Compares through the Tick property, so a patched getter takes part in equality.
            if (Tick != other.Tick) return false;
            // RepeatedField.Equals compares count and then elements pairwise in order, so
            // identical entries in a different order make the messages unequal.
            if(!moveState_.Equals(other.moveState_)) return false;
            if(!moveProgress_.Equals(other.moveProgress_)) return false;
            if(!targetState_.Equals(other.targetState_)) return false;
            if(!soldier_.Equals(other.soldier_)) return false;
            if(!buffState_.Equals(other.buffState_)) return false;
            if(!castSkill_.Equals(other.castSkill_)) return false;
            if(!roundDamage_.Equals(other.roundDamage_)) return false;
            if(!skillDamage_.Equals(other.skillDamage_)) return false;
            if(!entityRemove_.Equals(other.entityRemove_)) return false;
            if(!swarm_.Equals(other.swarm_)) return false;
            // The static object.Equals gives true when both sets are null and false when only one
            // is, so a message with stray unknown fields differs from one without them.
            return Equals(_unknownFields, other._unknownFields);
        }

        /// <summary>
        /// Builds a hash from the same parts Equals compares, so equal messages hash alike.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() { if (global::IFix.WrappersManagerImpl.IsPatched(29570)) { return global::IFix.WrappersManagerImpl.GetPatch(29570).__Gen_Wrap_34(this); } 
            // Starts from 1 and folds each part in with XOR. A zero tick is skipped, matching the
            // rule that a zero tick is not written.
            int hash = 1;
            if (Tick != 0L) hash ^= Tick.GetHashCode();
            // Lists are folded in even when empty; an empty list always contributes the same
            // value, so the result stays stable.
            hash ^= moveState_.GetHashCode();
            hash ^= moveProgress_.GetHashCode();
            hash ^= targetState_.GetHashCode();
            hash ^= soldier_.GetHashCode();
            hash ^= buffState_.GetHashCode();
            hash ^= castSkill_.GetHashCode();
            hash ^= roundDamage_.GetHashCode();
            hash ^= skillDamage_.GetHashCode();
            hash ^= entityRemove_.GetHashCode();
            hash ^= swarm_.GetHashCode();
            // The null check stops an exception for messages that never read or merged an unknown
            // field.
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        /// <summary>
        /// Renders the message as diagnostic JSON through JsonFormatter, which is meant for logs
        /// and debugging rather than as a format to parse back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() { if (global::IFix.WrappersManagerImpl.IsPatched(29571)) { return global::IFix.WrappersManagerImpl.GetPatch(29571).__Gen_Wrap_0(this); } 
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Encodes fields in ascending field-number order, Tick first and then the lists from 2 to
        /// 11, and finally any unknown fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (global::IFix.WrappersManagerImpl.IsPatched(29572)) { global::IFix.WrappersManagerImpl.GetPatch(29572).__Gen_Wrap_2(this, output); }  else {
            // A zero tick is left out completely, which is valid because a decoder treats a
            // missing field as zero.
            if (Tick != 0L) {
                // 8 is (1 << 3) | 0, the tag for field 1 with wire type 0 (varint), and it is
                // written before the value.
                output.WriteRawTag(8);
                output.WriteInt64(Tick);
            }
            // Each list writes every element as its codec's tag, then a length, then the element's
            // bytes; an empty list writes nothing.
            moveState_.WriteTo(output, _repeated_moveState_codec);
            moveProgress_.WriteTo(output, _repeated_moveProgress_codec);
            targetState_.WriteTo(output, _repeated_targetState_codec);
            soldier_.WriteTo(output, _repeated_soldier_codec);
            buffState_.WriteTo(output, _repeated_buffState_codec);
            castSkill_.WriteTo(output, _repeated_castSkill_codec);
            roundDamage_.WriteTo(output, _repeated_roundDamage_codec);
            skillDamage_.WriteTo(output, _repeated_skillDamage_codec);
            entityRemove_.WriteTo(output, _repeated_entityRemove_codec);
            swarm_.WriteTo(output, _repeated_swarm_codec);
            // Unknown fields go last, so they come back in the output even though this type cannot
            // read their meaning.
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        } }

        /// <summary>
        /// Returns the exact byte count WriteTo will produce, so a caller can size a buffer before
        /// writing; both methods have to cover the same fields under the same conditions.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        int pb::IMessage.CalculateSize() { if (global::IFix.WrappersManagerImpl.IsPatched(29573)) { return global::IFix.WrappersManagerImpl.GetPatch(29573).__Gen_Wrap_34(this); } 
            // Begins at zero, so a message with a zero tick, empty lists and no unknown fields
            // measures zero bytes.
            int size = 0;
            if (Tick != 0L) {
                // The 1 is the single byte of tag 8; the value is a varint, so a tick of 300 takes
                // 2 bytes and the field 3 in all, while any negative tick takes 10 bytes of
                // varint.
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(Tick);
            }
            // RepeatedField.CalculateSize counts each element's tag, length prefix and body using
            // the same codec WriteTo uses.
            size += moveState_.CalculateSize(_repeated_moveState_codec);
            size += moveProgress_.CalculateSize(_repeated_moveProgress_codec);
            size += targetState_.CalculateSize(_repeated_targetState_codec);
            size += soldier_.CalculateSize(_repeated_soldier_codec);
            size += buffState_.CalculateSize(_repeated_buffState_codec);
            size += castSkill_.CalculateSize(_repeated_castSkill_codec);
            size += roundDamage_.CalculateSize(_repeated_roundDamage_codec);
            size += skillDamage_.CalculateSize(_repeated_skillDamage_codec);
            size += entityRemove_.CalculateSize(_repeated_entityRemove_codec);
            size += swarm_.CalculateSize(_repeated_swarm_codec);
            // Unknown fields add their own encoded size only when there are any.
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        /// <summary>
        /// Merges another message into this one with protobuf merge rules: a scalar is taken only
        /// when the other holds a non-default value, and lists are appended.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IMessage<PVPTickData>.MergeFrom(PVPTickData other) { if (global::IFix.WrappersManagerImpl.IsPatched(29574)) { global::IFix.WrappersManagerImpl.GetPatch(29574).__Gen_Wrap_2(this, other); }  else {
            // Merging from null does nothing rather than throwing.
            if (other == null) {
                return;
            }
            // A zero tick in the other message does not overwrite this one, so merging cannot
            // reset Tick to zero: merging tick 0 into tick 5 leaves 5.
            if (other.Tick != 0L) {
                Tick = other.Tick;
            }
            // Add appends all of the other list's entries after the existing ones, so merging the
            // same source twice doubles those entries instead of replacing them.
            moveState_.Add(other.moveState_);
            moveProgress_.Add(other.moveProgress_);
            targetState_.Add(other.targetState_);
            soldier_.Add(other.soldier_);
            buffState_.Add(other.buffState_);
            castSkill_.Add(other.castSkill_);
            roundDamage_.Add(other.roundDamage_);
            skillDamage_.Add(other.skillDamage_);
            entityRemove_.Add(other.entityRemove_);
            swarm_.Add(other.swarm_);
            // Combines both unknown-field sets and stores the result, since that field may still
            // be null.
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        } }

        /// <summary>
        /// Decodes from a stream by reading tags until ReadTag returns 0, which marks the end of
        /// the input, and adds to the current contents instead of clearing them first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (global::IFix.WrappersManagerImpl.IsPatched(29575)) { global::IFix.WrappersManagerImpl.GetPatch(29575).__Gen_Wrap_2(this, input); }  else {
            uint tag;
            // The assignment inside the condition reads the next tag and tests for end of input in
            // one step; each branch then consumes that field's value.
            while ((tag = input.ReadTag()) != 0) {
                // Tag 8 is Tick as a varint. If Tick appears more than once, each read overwrites
                // the last, so the final one wins.
                if(tag == 8) {
                    Tick = input.ReadInt64();
                    continue;
                }
                // Each list tag makes AddEntriesFrom read one length-prefixed element and append
                // it, so elements spread across the stream keep their order.
                if(tag == 18) {
                    moveState_.AddEntriesFrom(input, _repeated_moveState_codec);
                    continue;
                }
                if(tag == 26) {
                    moveProgress_.AddEntriesFrom(input, _repeated_moveProgress_codec);
                    continue;
                }
                if(tag == 34) {
                    targetState_.AddEntriesFrom(input, _repeated_targetState_codec);
                    continue;
                }
                if(tag == 42) {
                    soldier_.AddEntriesFrom(input, _repeated_soldier_codec);
                    continue;
                }
                if(tag == 50) {
                    buffState_.AddEntriesFrom(input, _repeated_buffState_codec);
                    continue;
                }
                if(tag == 58) {
                    castSkill_.AddEntriesFrom(input, _repeated_castSkill_codec);
                    continue;
                }
                if(tag == 66) {
                    roundDamage_.AddEntriesFrom(input, _repeated_roundDamage_codec);
                    continue;
                }
                if(tag == 74) {
                    skillDamage_.AddEntriesFrom(input, _repeated_skillDamage_codec);
                    continue;
                }
                if(tag == 82) {
                    entityRemove_.AddEntriesFrom(input, _repeated_entityRemove_codec);
                    continue;
                }
                // Tag 90 is Swarm, field 11, the last field this type knows about.
                if(tag == 90) {
                    swarm_.AddEntriesFrom(input, _repeated_swarm_codec);
                    continue;
                }
                // Any other tag, including a known field number sent with a different wire type,
                // is read and kept in _unknownFields instead of being dropped.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            }
        } }

    }

}
