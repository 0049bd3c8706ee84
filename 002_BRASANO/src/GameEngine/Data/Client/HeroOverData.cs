/*
 * Defines HeroOverData, a protobuf message with eight scalar fields (int or uint), two repeated
 * lists (int abilities and float ability values) and an int flag, plus a helper that pairs the two
 * lists. WriteTo and CalculateSize must agree: both skip zero scalars, emit fields in ascending
 * field-number order, and append any unknown fields last. The stream MergeFrom reads tags until it
 * gets 0, dispatches on each tag and keeps unrecognised fields in _unknownFields, so they survive
 * a later write. Almost every member first asks IFix.WrappersManagerImpl.IsPatched with its own
 * slot number, and if that returns true it hands the call to the GetPatch object and skips its own
 * body.
 */
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using System.CodeDom.Compiler;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
#region Designer generated code
namespace GameEngine.Data.Client {
    /// <summary>详情实体</summary>
    public sealed partial class HeroOverData : pb::IMessage<HeroOverData>
    {
        /// <summary>
        /// One shared parser whose factory creates an empty HeroOverData for each parse, so parsing
        /// always starts from proto3 defaults (all zeros, empty lists).
        /// </summary>
        private static readonly pb::MessageParser<HeroOverData> _parser = new pb::MessageParser<HeroOverData>(() => new HeroOverData());
        /// <summary>
        /// Stays null until the stream MergeFrom meets a tag it does not know. WriteTo,
        /// CalculateSize, Equals, GetHashCode and both merge paths all handle the null case.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        /// <summary>
        /// When IsPatched(12486) is true, the getter returns whatever the patch wrapper gives
        /// instead of _parser. The same check-then-delegate shape repeats in the members below,
        /// each with its own slot number.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public static pb::MessageParser<HeroOverData> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(12486)) { return IFix.WrappersManagerImpl.GetPatch(12486).__Gen_Wrap_2221(); } return _parser; } }

        /// <summary>
        /// Returns the first entry of MessageTypes in HeroOverDataReflection's file descriptor, so
        /// this class depends on that entry being the HeroOverData message.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
            get { if (IFix.WrappersManagerImpl.IsPatched(12487)) { return IFix.WrappersManagerImpl.GetPatch(12487).__Gen_Wrap_1736(); } return global::GameEngine.Data.Client.HeroOverDataReflection.Descriptor.MessageTypes[0]; }
        }

        /// <summary>
        /// The IMessage view of the descriptor simply forwards to the static Descriptor unless its
        /// own slot is patched.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { if (IFix.WrappersManagerImpl.IsPatched(12488)) { return IFix.WrappersManagerImpl.GetPatch(12488).__Gen_Wrap_1737(this); } return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public HeroOverData() {
        }

        /// <summary>
        /// Copies the scalars by value and calls Clone on both repeated lists and the unknown-field
        /// set. Adding to the copy's Ability or AbilityValue therefore leaves the source's lists
        /// unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public HeroOverData(HeroOverData other) : this() {
            id_ = other.id_;
            groupId_ = other.groupId_;
            starColor_ = other.starColor_;
            starValue_ = other.starValue_;
            starClass_ = other.starClass_;
            costSoulValue_ = other.costSoulValue_;
            costResourceId_ = other.costResourceId_;
            costResourceValue_ = other.costResourceValue_;
            ability_ = other.ability_.Clone();
            abilityValue_ = other.abilityValue_.Clone();
            bOpen_ = other.bOpen_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        /// <summary>
        /// The IDeepCloneable entry point just runs the copy constructor above, so it gives the
        /// same independent lists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        HeroOverData pb::IDeepCloneable<HeroOverData>.Clone() { if (IFix.WrappersManagerImpl.IsPatched(12489)) { return IFix.WrappersManagerImpl.GetPatch(12489).__Gen_Wrap_2222(this); } return new HeroOverData(this); }

        /// <summary>Field number for the "id" field.</summary>
        public const int IdFieldNumber = 1;
        /// <summary>
        /// Like every scalar here, 0 doubles as "not set": WriteTo and CalculateSize skip it, and
        /// MergeFrom never copies a 0 over an existing value.
        /// </summary>
        private int id_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public int Id {
            get { if (IFix.WrappersManagerImpl.IsPatched(12490)) { return IFix.WrappersManagerImpl.GetPatch(12490).__Gen_Wrap_34(this); } return id_; }
            set { if (IFix.WrappersManagerImpl.IsPatched(12491)) { IFix.WrappersManagerImpl.GetPatch(12491).__Gen_Wrap_8(this, value); return; } id_ = value; }
        }

        /// <summary>Field number for the "group_id" field.</summary>
        public const int GroupIdFieldNumber = 2;
        /// <summary>
        /// Unsigned, so the stream path reads and writes it with the UInt32 calls rather than
        /// Int32. The same holds for StarValue and StarClass.
        /// </summary>
        private uint groupId_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public uint GroupId {
            get { if (IFix.WrappersManagerImpl.IsPatched(12492)) { return IFix.WrappersManagerImpl.GetPatch(12492).__Gen_Wrap_622(this); } return groupId_; }
            set { if (IFix.WrappersManagerImpl.IsPatched(12493)) { IFix.WrappersManagerImpl.GetPatch(12493).__Gen_Wrap_530(this, value); return; } groupId_ = value; }
        }

        /// <summary>Field number for the "star_color" field.</summary>
        public const int StarColorFieldNumber = 3;
        private int starColor_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public int StarColor {
            get { if (IFix.WrappersManagerImpl.IsPatched(12494)) { return IFix.WrappersManagerImpl.GetPatch(12494).__Gen_Wrap_34(this); } return starColor_; }
            set { if (IFix.WrappersManagerImpl.IsPatched(12495)) { IFix.WrappersManagerImpl.GetPatch(12495).__Gen_Wrap_8(this, value); return; } starColor_ = value; }
        }

        /// <summary>Field number for the "star_value" field.</summary>
        public const int StarValueFieldNumber = 4;
        private uint starValue_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public uint StarValue {
            get { if (IFix.WrappersManagerImpl.IsPatched(12496)) { return IFix.WrappersManagerImpl.GetPatch(12496).__Gen_Wrap_622(this); } return starValue_; }
            set { if (IFix.WrappersManagerImpl.IsPatched(12497)) { IFix.WrappersManagerImpl.GetPatch(12497).__Gen_Wrap_530(this, value); return; } starValue_ = value; }
        }

        /// <summary>Field number for the "star_class" field.</summary>
        public const int StarClassFieldNumber = 5;
        private uint starClass_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public uint StarClass {
            get { if (IFix.WrappersManagerImpl.IsPatched(12498)) { return IFix.WrappersManagerImpl.GetPatch(12498).__Gen_Wrap_622(this); } return starClass_; }
            set { if (IFix.WrappersManagerImpl.IsPatched(12499)) { IFix.WrappersManagerImpl.GetPatch(12499).__Gen_Wrap_530(this, value); return; } starClass_ = value; }
        }

        /// <summary>Field number for the "cost_soul_value" field.</summary>
        public const int CostSoulValueFieldNumber = 6;
        private int costSoulValue_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public int CostSoulValue {
            get { if (IFix.WrappersManagerImpl.IsPatched(12500)) { return IFix.WrappersManagerImpl.GetPatch(12500).__Gen_Wrap_34(this); } return costSoulValue_; }
            set { if (IFix.WrappersManagerImpl.IsPatched(12501)) { IFix.WrappersManagerImpl.GetPatch(12501).__Gen_Wrap_8(this, value); return; } costSoulValue_ = value; }
        }

        /// <summary>Field number for the "cost_resource_id" field.</summary>
        public const int CostResourceIdFieldNumber = 7;
        private int costResourceId_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public int CostResourceId {
            get { if (IFix.WrappersManagerImpl.IsPatched(12502)) { return IFix.WrappersManagerImpl.GetPatch(12502).__Gen_Wrap_34(this); } return costResourceId_; }
            set { if (IFix.WrappersManagerImpl.IsPatched(12503)) { IFix.WrappersManagerImpl.GetPatch(12503).__Gen_Wrap_8(this, value); return; } costResourceId_ = value; }
        }

        /// <summary>Field number for the "cost_resource_value" field.</summary>
        public const int CostResourceValueFieldNumber = 8;
        private int costResourceValue_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public int CostResourceValue {
            get { if (IFix.WrappersManagerImpl.IsPatched(12504)) { return IFix.WrappersManagerImpl.GetPatch(12504).__Gen_Wrap_34(this); } return costResourceValue_; }
            set { if (IFix.WrappersManagerImpl.IsPatched(12505)) { IFix.WrappersManagerImpl.GetPatch(12505).__Gen_Wrap_8(this, value); return; } costResourceValue_ = value; }
        }

        /// <summary>Field number for the "ability" field.</summary>
        public const int AbilityFieldNumber = 9;
        /// <summary>
        /// 74 is (9 &lt;&lt; 3) | 2, the length-delimited tag for field 9. Writing through this
        /// codec emits Ability as one packed block.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_ability_codec
            = pb::FieldCodec.ForInt32(74);
        /// <summary>
        /// The list is readonly and its property has no setter, so callers change abilities by
        /// mutating this list in place. Copy and merge fill it through Clone and Add.
        /// </summary>
        private readonly pbc::RepeatedField<int> ability_ = new pbc::RepeatedField<int>();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public pbc::RepeatedField<int> Ability {
            get { if (IFix.WrappersManagerImpl.IsPatched(12506)) { return IFix.WrappersManagerImpl.GetPatch(12506).__Gen_Wrap_658(this); } return ability_; }
        }

        /// <summary>Field number for the "ability_value" field.</summary>
        public const int AbilityValueFieldNumber = 10;
        /// <summary>
        /// 82 is (10 &lt;&lt; 3) | 2, so AbilityValue is also written packed, with each float
        /// taking four bytes inside the block.
        /// </summary>
        private static readonly pb::FieldCodec<float> _repeated_abilityValue_codec
            = pb::FieldCodec.ForFloat(82);
        /// <summary>
        /// Nothing in this class keeps the index-for-index pairing with Ability. GetStarAbility
        /// hands both lists out together, and any pairing depends on the data that filled them.
        /// </summary>
        private readonly pbc::RepeatedField<float> abilityValue_ = new pbc::RepeatedField<float>();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public pbc::RepeatedField<float> AbilityValue {
            get { if (IFix.WrappersManagerImpl.IsPatched(12507)) { return IFix.WrappersManagerImpl.GetPatch(12507).__Gen_Wrap_2105(this); } return abilityValue_; }
        }

        /// <summary>Field number for the "b_open" field.</summary>
        public const int BOpenFieldNumber = 11;
        /// <summary>
        /// Stored as an int rather than a bool, so any non-zero value is written out and compared
        /// as-is.
        /// </summary>
        private int bOpen_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public int BOpen {
            get { if (IFix.WrappersManagerImpl.IsPatched(12508)) { return IFix.WrappersManagerImpl.GetPatch(12508).__Gen_Wrap_34(this); } return bOpen_; }
            set { if (IFix.WrappersManagerImpl.IsPatched(12509)) { IFix.WrappersManagerImpl.GetPatch(12509).__Gen_Wrap_8(this, value); return; } bOpen_ = value; }
        }

        /// <summary>
        /// The as-cast turns a null or any non-HeroOverData argument into null, which the typed
        /// Equals then answers with false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(12510)) { return IFix.WrappersManagerImpl.GetPatch(12510).__Gen_Wrap_20(this, other); } return ((global::System.IEquatable<HeroOverData>)this).Equals(other as HeroOverData); }

        /// <summary>
        /// Checks for null first and same reference second, then compares every field in
        /// declaration order and returns false at the first mismatch.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        bool global::System.IEquatable<HeroOverData>.Equals(HeroOverData other) { if (IFix.WrappersManagerImpl.IsPatched(12511)) { return IFix.WrappersManagerImpl.GetPatch(12511).__Gen_Wrap_20(this, other); } if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Id != other.Id) return false;
            if (GroupId != other.GroupId) return false;
            if (StarColor != other.StarColor) return false;
            if (StarValue != other.StarValue) return false;
            if (StarClass != other.StarClass) return false;
            if (CostSoulValue != other.CostSoulValue) return false;
            if (CostResourceId != other.CostResourceId) return false;
            if (CostResourceValue != other.CostResourceValue) return false;
            // RepeatedField equality compares element by element, so the same values in another
            // order, or with a different count, make the messages unequal.
            if(!ability_.Equals(other.ability_)) return false;
            if(!abilityValue_.Equals(other.abilityValue_)) return false;
            if (BOpen != other.BOpen) return false;
            // The static object.Equals returns true when both unknown-field sets are null. A
            // message that picked up an unknown field during parsing is not equal to one that did
            // not.
            return Equals(_unknownFields, other._unknownFields);
        }

        /// <summary>
        /// Starts at 1 and XORs in the hash of each non-zero scalar, both lists and the unknown
        /// fields. For example, with only Id = 3 set and empty lists, 1 ^ 3 gives 2 before the list
        /// hashes are mixed in. Zero fields add nothing, which keeps this consistent with Equals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override int GetHashCode() {
            if (IFix.WrappersManagerImpl.IsPatched(12512)) { return IFix.WrappersManagerImpl.GetPatch(12512).__Gen_Wrap_34(this); } int hash = 1;
            if (Id != 0) hash ^= Id.GetHashCode();
            if (GroupId != 0) hash ^= GroupId.GetHashCode();
            if (StarColor != 0) hash ^= StarColor.GetHashCode();
            if (StarValue != 0) hash ^= StarValue.GetHashCode();
            if (StarClass != 0) hash ^= StarClass.GetHashCode();
            if (CostSoulValue != 0) hash ^= CostSoulValue.GetHashCode();
            if (CostResourceId != 0) hash ^= CostResourceId.GetHashCode();
            if (CostResourceValue != 0) hash ^= CostResourceValue.GetHashCode();
            hash ^= ability_.GetHashCode();
            hash ^= abilityValue_.GetHashCode();
            if (BOpen != 0) hash ^= BOpen.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        /// <summary>
        /// Formats the message as JSON through the library's diagnostic formatter, for logging
        /// rather than for parsing back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(12513)) { return IFix.WrappersManagerImpl.GetPatch(12513).__Gen_Wrap_0(this); } return pb::JsonFormatter.ToDiagnosticString(this); }

        /// <summary>
        /// Each scalar tag is (field number &lt;&lt; 3) with wire type 0; for example, Id = 5
        /// writes tag byte 8 and then varint 5. Scalars equal to 0 are left out entirely, so a
        /// reader sees them as the default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(12514)) { IFix.WrappersManagerImpl.GetPatch(12514).__Gen_Wrap_2(this, output); return; } if (Id != 0) {
                output.WriteRawTag(8);
                output.WriteInt32(Id);
            }
            if (GroupId != 0) {
                output.WriteRawTag(16);
                output.WriteUInt32(GroupId);
            }
            if (StarColor != 0) {
                output.WriteRawTag(24);
                output.WriteInt32(StarColor);
            }
            if (StarValue != 0) {
                output.WriteRawTag(32);
                output.WriteUInt32(StarValue);
            }
            if (StarClass != 0) {
                output.WriteRawTag(40);
                output.WriteUInt32(StarClass);
            }
            if (CostSoulValue != 0) {
                output.WriteRawTag(48);
                output.WriteInt32(CostSoulValue);
            }
            if (CostResourceId != 0) {
                output.WriteRawTag(56);
                output.WriteInt32(CostResourceId);
            }
            if (CostResourceValue != 0) {
                output.WriteRawTag(64);
                output.WriteInt32(CostResourceValue);
            }
            // Both repeated fields are written at their field-number position, between field 8 and
            // field 11. An empty list writes nothing.
            ability_.WriteTo(output, _repeated_ability_codec);
            abilityValue_.WriteTo(output, _repeated_abilityValue_codec);
            if (BOpen != 0) {
                output.WriteRawTag(88);
                output.WriteInt32(BOpen);
            }
            // Unknown fields go out last and unchanged, so unrecognised data that was read in is
            // written back.
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }

        /// <summary>
        /// Must total exactly the bytes WriteTo emits. Every tag here fits in one byte because the
        /// field numbers are below 16, hence each "1 +". For example, Id = 300 costs 1 + 2 = 3
        /// bytes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(12515)) { return IFix.WrappersManagerImpl.GetPatch(12515).__Gen_Wrap_34(this); } int size = 0;
            if (Id != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
            }
            if (GroupId != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GroupId);
            }
            if (StarColor != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(StarColor);
            }
            if (StarValue != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(StarValue);
            }
            if (StarClass != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(StarClass);
            }
            if (CostSoulValue != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(CostSoulValue);
            }
            if (CostResourceId != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(CostResourceId);
            }
            if (CostResourceValue != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(CostResourceValue);
            }
            // The codecs measure the packed form, including its tag and length prefix, and an
            // empty list adds 0.
            size += ability_.CalculateSize(_repeated_ability_codec);
            size += abilityValue_.CalculateSize(_repeated_abilityValue_codec);
            if (BOpen != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(BOpen);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        /// <summary>
        /// A null source changes nothing. A scalar is overwritten only when the source's value is
        /// non-zero, so a merge can never reset a field back to 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IMessage<HeroOverData>.MergeFrom(HeroOverData other) { if (IFix.WrappersManagerImpl.IsPatched(12516)) { IFix.WrappersManagerImpl.GetPatch(12516).__Gen_Wrap_2(this, other); return; } if (other == null) {
                return;
            }
            if (other.Id != 0) {
                Id = other.Id;
            }
            if (other.GroupId != 0) {
                GroupId = other.GroupId;
            }
            if (other.StarColor != 0) {
                StarColor = other.StarColor;
            }
            if (other.StarValue != 0) {
                StarValue = other.StarValue;
            }
            if (other.StarClass != 0) {
                StarClass = other.StarClass;
            }
            if (other.CostSoulValue != 0) {
                CostSoulValue = other.CostSoulValue;
            }
            if (other.CostResourceId != 0) {
                CostResourceId = other.CostResourceId;
            }
            if (other.CostResourceValue != 0) {
                CostResourceValue = other.CostResourceValue;
            }
            // Appends rather than replaces: merging the same source twice leaves each of its
            // ability entries in the list twice.
            ability_.Add(other.ability_);
            abilityValue_.Add(other.abilityValue_);
            if (other.BOpen != 0) {
                BOpen = other.BOpen;
            }
            // Combines both unknown-field sets; the result stays null when neither side had any.
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        /// <summary>
        /// ReadTag returns 0 at the end of the input, which ends the loop. A repeated scalar tag
        /// simply overwrites the earlier value, so the last occurrence wins.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(12517)) { IFix.WrappersManagerImpl.GetPatch(12517).__Gen_Wrap_2(this, input); return; } uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    // Any tag not listed below is stored in _unknownFields instead of being
                    // dropped, including known field numbers that arrive with an unexpected wire
                    // type.
                    default:
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 8: {
                            Id = input.ReadInt32();
                            break;
                        }
                    case 16: {
                            GroupId = input.ReadUInt32();
                            break;
                        }
                    case 24: {
                            StarColor = input.ReadInt32();
                            break;
                        }
                    case 32: {
                            StarValue = input.ReadUInt32();
                            break;
                        }
                    case 40: {
                            StarClass = input.ReadUInt32();
                            break;
                        }
                    case 48: {
                            CostSoulValue = input.ReadInt32();
                            break;
                        }
                    case 56: {
                            CostResourceId = input.ReadInt32();
                            break;
                        }
                    case 64: {
                            CostResourceValue = input.ReadInt32();
                            break;
                        }
                    // Accepts field 9 in both packed form (74) and one-value-per-tag form (72,
                    // which is (9 << 3) | 0). AddEntriesFrom appends in either case.
                    case 74:
                    case 72: {
                            ability_.AddEntriesFrom(input, _repeated_ability_codec);
                            break;
                        }
                    // 85 is (10 << 3) | 5, the fixed32 wire type used for a single unpacked float.
                    // 82 is the packed form.
                    case 82:
                    case 85: {
                            abilityValue_.AddEntriesFrom(input, _repeated_abilityValue_codec);
                            break;
                        }
                    case 88: {
                            BOpen = input.ReadInt32();
                            break;
                        }
                }
            }
        }

        /// <summary>
        ///获取对应阶段的属性
        /// </summary>
        public HeroOverData.OverStarUpAbilityData GetStarAbility() {
            // Wraps the live Ability and AbilityValue lists in a new struct instead of copying
            // them, so changes made through the struct show up in this message.
            if (IFix.WrappersManagerImpl.IsPatched(12518)) { return IFix.WrappersManagerImpl.GetPatch(12518).__Gen_Wrap_2223(this); }
            return new HeroOverData.OverStarUpAbilityData(Ability, AbilityValue);
        }
        
    }
    #region Nested types

    public partial class HeroOverData {
        /// <summary>增加星级得到的技能增益</summary>
        public struct OverStarUpAbilityData {
            /// <summary>技能类型</summary>
            public pbc::RepeatedField<int> AbilityType;
            /// <summary>属性增益</summary>
            public pbc::RepeatedField<float> AbilityValue;

            /// <summary>
            /// Stores the two list references as given, without copying or checking their lengths.
            /// Null arguments are kept as null.
            /// </summary>
            public OverStarUpAbilityData(pbc::RepeatedField<int> abilityType, pbc::RepeatedField<float> abilityValue) {
                AbilityType = abilityType;
                AbilityValue = abilityValue;
            }
        }
    }
    #endregion

}

#endregion Designer generated code
