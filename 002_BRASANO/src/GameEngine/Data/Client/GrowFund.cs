/*
 * Defines a protobuf message with four unsigned integer fields, two repeated unsigned integer
 * lists and one signed version field, and converts it to and from the protobuf wire format.
 * WriteTo, CalculateSize and MergeFrom(CodedInputStream) must agree on the same tags and
 * encodings. Zero scalars and empty lists are left out on write. Tags the class does not recognize
 * are kept in _unknownFields and written back out. Every member with a numeric id first asks
 * IFix.WrappersManagerImpl whether that id is patched; if so, it returns or does what the patch
 * wrapper gives instead of running its own body.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {
#region Messages
	public sealed class GrowFund : pb::IMessage<GrowFund>
	{
		/// <summary>
		/// Holds fields read from input whose tags this class does not handle. It stays null until
		/// the first such field appears, and it counts toward WriteTo, CalculateSize, Equals and
		/// GetHashCode.
		/// </summary>
		private pb::UnknownFieldSet _unknownFields;

		/// <summary>
		/// Returns the single static parser, whose factory makes an empty GrowFund and then merges
		/// the input into it.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public static pb::MessageParser<GrowFund> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(11933)) { return IFix.WrappersManagerImpl.GetPatch(11933).__Gen_Wrap_2186(); } return _parser; } }

		/// <summary>
		/// The message descriptor is the first message type in GrowFundReflection's file
		/// descriptor, so this lookup relies on index 0.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public static pbr::MessageDescriptor Descriptor {
			get { if (IFix.WrappersManagerImpl.IsPatched(11934)) { return IFix.WrappersManagerImpl.GetPatch(11934).__Gen_Wrap_1736(); } return global::GameEngine.Data.Client.GrowFundReflection.Descriptor.MessageTypes[0]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		pbr::MessageDescriptor pb::IMessage.Descriptor {
			get { if (IFix.WrappersManagerImpl.IsPatched(11935)) { return IFix.WrappersManagerImpl.GetPatch(11935).__Gen_Wrap_1737(this); } return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public GrowFund() {
		}

		/// <summary>
		/// Scalars are copied by value, while both lists and the unknown fields are cloned, so
		/// changing the copy's lists leaves the source unchanged.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public GrowFund(GrowFund other) : this() {
			id_ = other.id_;
			prestige_ = other.prestige_;
			iapId_ = other.iapId_;
			storedMission_ = other.storedMission_;
			openMission_ = other.openMission_.Clone();
			drop_ = other.drop_.Clone();
			version_ = other.version_;
			_unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
		}

		/// <summary>
		/// Goes through the copy constructor, so the clone owns its own lists.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		GrowFund pb::IDeepCloneable<GrowFund>.Clone() {
			if (IFix.WrappersManagerImpl.IsPatched(11936)) { return IFix.WrappersManagerImpl.GetPatch(11936).__Gen_Wrap_2187(this); }
			return new GrowFund(this);
		}

		/// <summary>Field number for the "id" field.</summary>
		public const int IdFieldNumber = 1;
		private uint id_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public uint Id {
			get { if (IFix.WrappersManagerImpl.IsPatched(11937)) { return IFix.WrappersManagerImpl.GetPatch(11937).__Gen_Wrap_622(this); } return id_; }
			set { if (IFix.WrappersManagerImpl.IsPatched(11938)) { IFix.WrappersManagerImpl.GetPatch(11938).__Gen_Wrap_530(this, value); return; }id_ = value; }
		}

		/// <summary>Field number for the "prestige" field.</summary>
		public const int PrestigeFieldNumber = 2;
		private uint prestige_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public uint Prestige {
			get { if (IFix.WrappersManagerImpl.IsPatched(11939)) { return IFix.WrappersManagerImpl.GetPatch(11939).__Gen_Wrap_622(this); } return prestige_; }
			set { if (IFix.WrappersManagerImpl.IsPatched(11940)) { IFix.WrappersManagerImpl.GetPatch(11940).__Gen_Wrap_530(this, value); return; }prestige_ = value; }
		}

		/// <summary>Field number for the "iap_id" field.</summary>
		public const int IapIdFieldNumber = 3;
		private uint iapId_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public uint IapId {
			get { if (IFix.WrappersManagerImpl.IsPatched(11941)) { return IFix.WrappersManagerImpl.GetPatch(11941).__Gen_Wrap_622(this); } return iapId_; }
			set { if (IFix.WrappersManagerImpl.IsPatched(11942)) { IFix.WrappersManagerImpl.GetPatch(11942).__Gen_Wrap_530(this, value); return; }iapId_ = value; }
		}

		/// <summary>Field number for the "stored_mission" field.</summary>
		public const int StoredMissionFieldNumber = 4;
		private uint storedMission_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public uint StoredMission {
			get { if (IFix.WrappersManagerImpl.IsPatched(11943)) { return IFix.WrappersManagerImpl.GetPatch(11943).__Gen_Wrap_622(this); } return storedMission_; }
			set { if (IFix.WrappersManagerImpl.IsPatched(11944)) { IFix.WrappersManagerImpl.GetPatch(11944).__Gen_Wrap_530(this, value); return; }storedMission_ = value; }
		}

		/// <summary>Field number for the "open_mission" field.</summary>
		public const int OpenMissionFieldNumber = 5;
		/// <summary>
		/// Readonly and never null, which is why there is no setter: callers add to or clear the
		/// returned list instead of replacing it.
		/// </summary>
		private readonly pbc::RepeatedField<uint> openMission_ = new pbc::RepeatedField<uint>();
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public pbc::RepeatedField<uint> OpenMission {
			get { if (IFix.WrappersManagerImpl.IsPatched(11945)) { return IFix.WrappersManagerImpl.GetPatch(11945).__Gen_Wrap_765(this); } return openMission_; }
		}

		/// <summary>Field number for the "drop" field.</summary>
		public const int DropFieldNumber = 6;
		private readonly pbc::RepeatedField<uint> drop_ = new pbc::RepeatedField<uint>();
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public pbc::RepeatedField<uint> Drop {
			get { if (IFix.WrappersManagerImpl.IsPatched(11946)) { return IFix.WrappersManagerImpl.GetPatch(11946).__Gen_Wrap_765(this); } return drop_; }
		}

		/// <summary>Field number for the "version" field.</summary>
		public const int VersionFieldNumber = 7;
		/// <summary>
		/// The only signed field, written as int32, so a negative value takes ten bytes on the
		/// wire.
		/// </summary>
		private int version_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public int Version {
			get { if (IFix.WrappersManagerImpl.IsPatched(11947)) { return IFix.WrappersManagerImpl.GetPatch(11947).__Gen_Wrap_34(this); } return version_; }
			set { if (IFix.WrappersManagerImpl.IsPatched(11948)) { IFix.WrappersManagerImpl.GetPatch(11948).__Gen_Wrap_8(this, value); return; }version_ = value; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public override bool Equals(object other) {
			if (IFix.WrappersManagerImpl.IsPatched(11949)) { return IFix.WrappersManagerImpl.GetPatch(11949).__Gen_Wrap_20(this, other); }
			return ((global::System.IEquatable<GrowFund>)this).Equals(other as GrowFund);
		}

		/// <summary>
		/// Compares field by field and stops at the first difference. The lists are compared
		/// element by element in order, so [1,2] and [2,1] are not equal.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		bool global::System.IEquatable<GrowFund>.Equals(GrowFund other) {
			if (IFix.WrappersManagerImpl.IsPatched(11950)) { return IFix.WrappersManagerImpl.GetPatch(11950).__Gen_Wrap_20(this, other); }
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			if (Id != other.Id) return false;
			if (Prestige != other.Prestige) return false;
			if (IapId != other.IapId) return false;
			if (StoredMission != other.StoredMission) return false;
			if(!openMission_.Equals(other.openMission_)) return false;
			if(!drop_.Equals(other.drop_)) return false;
			if (Version != other.Version) return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		/// <summary>
		/// Starts at 1 and XORs in the hash of each nonzero scalar, both lists and any unknown
		/// fields. A zero scalar adds nothing, so it hashes the same as an unset one, which keeps
		/// the hash consistent with Equals.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public override int GetHashCode() {
			if (IFix.WrappersManagerImpl.IsPatched(11951)) { return IFix.WrappersManagerImpl.GetPatch(11951).__Gen_Wrap_34(this); }
			int hash = 1;
			if (Id != 0) hash ^= Id.GetHashCode();
			if (Prestige != 0) hash ^= Prestige.GetHashCode();
			if (IapId != 0) hash ^= IapId.GetHashCode();
			if (StoredMission != 0) hash ^= StoredMission.GetHashCode();
			hash ^= openMission_.GetHashCode();
			hash ^= drop_.GetHashCode();
			if (Version != 0) hash ^= Version.GetHashCode();
			if (_unknownFields != null) {
				hash ^= _unknownFields.GetHashCode();
			}
			return hash;
		}

		/// <summary>
		/// Produces the library's JSON diagnostic text of the fields.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public override string ToString() {
			if (IFix.WrappersManagerImpl.IsPatched(11952)) { return IFix.WrappersManagerImpl.GetPatch(11952).__Gen_Wrap_0(this); }
			return pb::JsonFormatter.ToDiagnosticString(this);
		}

		/// <summary>
		/// Each tag is the field number shifted left by three bits plus the wire type, so 8, 16,
		/// 24, 32 and 56 are fields 1 to 4 and 7 as varints. Fields are written in ascending number
		/// order. The lists go through codecs built with tags 42 and 50, so each non-empty list is
		/// written as one packed, length-delimited block.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
			if (IFix.WrappersManagerImpl.IsPatched(11953)) { IFix.WrappersManagerImpl.GetPatch(11953).__Gen_Wrap_2(this, output); return; }
			if (Id != 0) {
				output.WriteRawTag(8);
				output.WriteUInt32(Id);
			}
			if (Prestige != 0) {
				output.WriteRawTag(16);
				output.WriteUInt32(Prestige);
			}
			if (IapId != 0) {
				output.WriteRawTag(24);
				output.WriteUInt32(IapId);
			}
			if (StoredMission != 0) {
				output.WriteRawTag(32);
				output.WriteUInt32(StoredMission);
			}
			openMission_.WriteTo(output, _repeated_openMission_codec);
			drop_.WriteTo(output, _repeated_drop_codec);
			if (Version != 0) {
				output.WriteRawTag(56);
				output.WriteInt32(Version);
			}
			if (_unknownFields != null) {
				_unknownFields.WriteTo(output);
			}
		}

		/// <summary>
		/// Must match WriteTo byte for byte. Each tag is below 128 and takes one byte, plus the
		/// varint length of the value. For example, Id = 300 needs two bytes, so it adds 3. An
		/// empty list adds 0.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		int pb::IMessage.CalculateSize() {
			if (IFix.WrappersManagerImpl.IsPatched(11954)) { return IFix.WrappersManagerImpl.GetPatch(11954).__Gen_Wrap_34(this); }
			int size = 0;
			if (Id != 0) {
				size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
			}
			if (Prestige != 0) {
				size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Prestige);
			}
			if (IapId != 0) {
				size += 1 + pb::CodedOutputStream.ComputeUInt32Size(IapId);
			}
			if (StoredMission != 0) {
				size += 1 + pb::CodedOutputStream.ComputeUInt32Size(StoredMission);
			}
			size += openMission_.CalculateSize(_repeated_openMission_codec);
			size += drop_.CalculateSize(_repeated_drop_codec);
			if (Version != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(Version);
			}
			if (_unknownFields != null) {
				size += _unknownFields.CalculateSize();
			}
			return size;
		}

		/// <summary>
		/// A null other is ignored. Nonzero scalars in other overwrite this message's values, and a
		/// zero leaves them unchanged, so a merge can never reset a field to zero. Lists are
		/// appended, so [1,2] merged with [3] gives [1,2,3].
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		void pb::IMessage<GrowFund>.MergeFrom(GrowFund other) {
			if (IFix.WrappersManagerImpl.IsPatched(11955)) { IFix.WrappersManagerImpl.GetPatch(11955).__Gen_Wrap_2(this, other); return; }
			if (other == null) {
				return;
			}
			if (other.Id != 0) {
				Id = other.Id;
			}
			if (other.Prestige != 0) {
				Prestige = other.Prestige;
			}
			if (other.IapId != 0) {
				IapId = other.IapId;
			}
			if (other.StoredMission != 0) {
				StoredMission = other.StoredMission;
			}
			openMission_.Add(other.openMission_);
			drop_.Add(other.drop_);
			if (other.Version != 0) {
				Version = other.Version;
			}
			_unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
			if (IFix.WrappersManagerImpl.IsPatched(11956)) { IFix.WrappersManagerImpl.GetPatch(11956).__Gen_Wrap_2(this, input); return; }
			uint tag;
			// ReadTag returns 0 at the end of input, which ends the loop. A scalar that appears
			// twice keeps its last value.
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
					// Any unrecognised tag, such as a field number above 7, is stored rather than
					// dropped, so it is written out again later.
					default:
						_unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
						break;
					case 8: {
						Id = input.ReadUInt32();
						break;
					}
					case 16: {
						Prestige = input.ReadUInt32();
						break;
					}
					case 24: {
						IapId = input.ReadUInt32();
						break;
					}
					case 32: {
						StoredMission = input.ReadUInt32();
						break;
					}
					// Field 5 is accepted both as a packed block (42, wire type 2) and as single
					// varints (40); AddEntriesFrom handles either form.
					case 42:
					case 40: {
						openMission_.AddEntriesFrom(input, _repeated_openMission_codec);
						break;
					}
					// Field 6 is handled the same way: 50 is the packed form and 48 is the
					// single-varint form.
					case 50:
					case 48: {
						drop_.AddEntriesFrom(input, _repeated_drop_codec);
						break;
					}
					case 56: {
						Version = input.ReadInt32();
						break;
					}
				}
			}
		}
		/// <summary>
		/// dtd, dte and dtf call object's own Equals, GetHashCode and ToString, which skip the
		/// field-based overrides above. They give reference equality, an identity hash and the type
		/// name.
		/// </summary>
		public bool dtd(object P0)
		{
			return base.Equals(P0);
		}
		public int dte()
		{
			return base.GetHashCode();
		}
		public string dtf()
		{
			return base.ToString();
		}

		/// <summary>
		/// Shared by all instances. The codec tags 42 and 50 are the packed tags for fields 5 and 6
		/// that WriteTo and CalculateSize depend on.
		/// </summary>
		private static readonly pb::MessageParser<GrowFund> _parser = new pb::MessageParser<GrowFund>(() => new GrowFund());
		private static readonly pb::FieldCodec<uint> _repeated_openMission_codec
			= pb::FieldCodec.ForUInt32(42);
		private static readonly pb::FieldCodec<uint> _repeated_drop_codec
			= pb::FieldCodec.ForUInt32(50);

	}

	#endregion

}

#endregion Designer generated code
