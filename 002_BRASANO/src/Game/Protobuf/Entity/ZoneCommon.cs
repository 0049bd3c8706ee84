/*
 * Defines two protobuf message classes that each pair a ulong zone id with one nested message, and
 * a static holder that builds the file descriptor they index into. Parsing runs through
 * MergeFrom(CodedInputStream), which reads tags in a loop and keeps unrecognised fields in an
 * UnknownFieldSet. WriteTo emits field 1, then field 2, then those unknown fields, and
 * CalculateSize adds up the same pieces. A zero id or a null nested message is treated as unset,
 * so it is neither written nor copied by a merge. Both message classes share one layout, so a
 * change to one usually needs the same change in the other.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Compatibility;
using Google.Protobuf.Reflection;
using System;
using System.Diagnostics;

namespace Game.Protobuf.Entity {

/// <summary>Holder for reflection information generated from ZoneCommon.proto</summary>
public static class ZoneCommonReflection
{
	#region Descriptor
	/// <summary>File descriptor for ZoneCommon.proto</summary>
	public static FileDescriptor Descriptor
	{
		get
		{
			return descriptor;
		}
	}
	/// <summary>
	/// Assigned once by the static constructor. The runtime runs that constructor before the first
	/// use of the class, so the getter above never sees this field unassigned.
	/// </summary>
	private static FileDescriptor descriptor;

	static ZoneCommonReflection()
	{
		// The concatenated base64 pieces decode to the serialized descriptor bytes. Changing any
		// fragment corrupts the whole descriptor, so they are treated as one opaque value.
		byte[] descriptorData = global::System.Convert.FromBase64String(
			string.Concat(
				"ChBab25lQ29tbW9uLnByb3RvGg9NYXBDb21tb24ucHJvdG8iSAoPWm9uZU1v",
				"dmluZ1N0YXRlEg4KBnpvbmVJZBgBIAEoBBIlCgttb3ZpbmdTdGF0ZRgCIAEo",
				"CzIQLk1vdmluZ1N0YXRlRGF0YSJRChJab25lTW92aW5nUHJvZ3Jlc3MSDgoG",
				"em9uZUlkGAEgASgEEisKDm1vdmluZ1Byb2dyZXNzGAIgASgLMhMuTW92aW5n",
				"UHJvZ3Jlc3NEYXRhIkwKD1pvbmVUYXJnZXRTdGF0ZRIOCgZ6b25lSWQYASAB",
				"KAQSKQoPdGFyZ2V0U3RhdGVEYXRhGAIgASgLMhAuVGFyZ2V0U3RhdGVEYXRh",
				"IkQKD1pvbmVTb2xkaWVyRGF0YRIOCgZ6b25lSWQYASABKAQSIQoLc29sZGll",
				"ckRhdGEYAiABKAsyDC5Tb2xkaWVyRGF0YUIXqgIUR2FtZS5Qcm90b2J1Zi5F",
				"bnRpdHliBnByb3RvMw=="));
		// MapCommonReflection.Descriptor is passed as a dependency and is therefore loaded first.
		// The order of the four type entries fixes their positions in MessageTypes, which the
		// message classes read as [0] and [1]. Each string array names the C# properties bound to
		// the fields by position, so renaming a property means updating it here too.
		descriptor = FileDescriptor.FromGeneratedCode(descriptorData,
			new FileDescriptor[] { global::Game.Protobuf.Entity.MapCommonReflection.Descriptor, },
			new GeneratedClrTypeInfo(null, null, new GeneratedClrTypeInfo[] {
				new GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Entity.ZoneMovingState), global::Game.Protobuf.Entity.ZoneMovingState.Parser, new[]{ "ZoneId", "MovingState" }, null, null, null, null),
				new GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Entity.ZoneMovingProgress), global::Game.Protobuf.Entity.ZoneMovingProgress.Parser, new[]{ "ZoneId", "MovingProgress" }, null, null, null, null),
				new GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Entity.ZoneTargetState), global::Game.Protobuf.Entity.ZoneTargetState.Parser, new[]{ "ZoneId", "TargetStateData" }, null, null, null, null),
				new GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Entity.ZoneSoldierData), global::Game.Protobuf.Entity.ZoneSoldierData.Parser, new[]{ "ZoneId", "SoldierData" }, null, null, null, null)
			}));
	}
	#endregion

}
#region Messages
/// <summary>
/// Holds a zone id (field 1) and an optional MovingStateData (field 2). Field 2 is null until it is
/// set or parsed.
/// </summary>
public sealed class ZoneMovingState : IMessage<ZoneMovingState>
    , IEquatable<ZoneMovingState>, IDeepCloneable<ZoneMovingState>
{
	/// <summary>
	/// The factory gives the parser an empty instance, which the parser then fills through
	/// MergeFrom(CodedInputStream).
	/// </summary>
	private static readonly MessageParser<ZoneMovingState> _parser = new MessageParser<ZoneMovingState>(() => new ZoneMovingState());
	/// <summary>
	/// Holds fields whose tags the read loop does not handle, so they survive a parse-then-write
	/// round trip. It stays null until the first such field arrives.
	/// </summary>
	private UnknownFieldSet _unknownFields;

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
	public static MessageParser<ZoneMovingState> Parser
	{
		get
		{
			return _parser;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
	public static MessageDescriptor Descriptor
	{
		get
		{
			// Index 0 matches the first entry registered in ZoneCommonReflection's static
			// constructor.
			return ZoneCommonReflection.Descriptor.MessageTypes[0];
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
	MessageDescriptor IMessage.Descriptor
	{
		get
		{
			return Descriptor;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
	public ZoneMovingState()
	{
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
	public ZoneMovingState(ZoneMovingState other) : this()
	{
		zoneId_ = other.zoneId_;
		// The nested message goes through ProtobufExtensions.Clone instead of being assigned by
		// reference, and a null one stays null.
		movingState_ = other.movingState_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.movingState_) : null;
		_unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
	ZoneMovingState IDeepCloneable<ZoneMovingState>.Clone()
	{
			return new ZoneMovingState(this);
	}

	/// <summary>Field number for the "zoneId" field.</summary>
	public const int ZoneIdFieldNumber = 1;
	private ulong zoneId_;
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
	public ulong ZoneId
	{
		get
		{
			return zoneId_;
		}
		set
		{
			zoneId_ = value;
		}
	}

	/// <summary>Field number for the "movingState" field.</summary>
	public const int MovingStateFieldNumber = 2;
	private global::Game.Protobuf.Entity.MovingStateData movingState_;
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
	public global::Game.Protobuf.Entity.MovingStateData MovingState
	{
		get
		{
			return movingState_;
		}
		set
		{
			movingState_ = value;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
	public override bool Equals(object other)
	{
		// Casts the argument to IEquatable and calls its Equals with this instance. A null or
		// unrelated object gives false.
		IEquatable<ZoneMovingState> equatable = other as IEquatable<ZoneMovingState>;
		if (equatable == null)
		{
			return false;
		}
		return equatable.Equals(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
	bool IEquatable<ZoneMovingState>.Equals(ZoneMovingState other)
	{
		if (ReferenceEquals(other, null))
		{
			return false;
		}
		if (ReferenceEquals(other, this))
		{
			return true;
		}
		if (ZoneId != other.ZoneId) return false;
		// object.Equals treats two null nested messages as equal, and compares non-null ones with
		// their own Equals.
		if (!object.Equals(MovingState, other.MovingState)) return false;
		return object.Equals(_unknownFields, other._unknownFields);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
	public override int GetHashCode()
	{
		// Starts at 1 and XORs in only the fields that are set. An empty message therefore hashes
		// to 1, which fits Equals treating unset fields alike.
		int hash = 1;
		if (ZoneId != 0UL) hash ^= ZoneId.GetHashCode();
		if (movingState_ != null) hash ^= MovingState.GetHashCode();
		if (_unknownFields != null)
		{
			hash ^= _unknownFields.GetHashCode();
		}
		return hash;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
	public override string ToString()
	{
		return JsonFormatter.ToDiagnosticString(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
	void IMessage.WriteTo(CodedOutputStream output)
	{
		// Tag 8 is field 1 shifted left by 3 with varint wire type 0. A zero id is skipped, so an
		// empty message writes no bytes for it.
		if (ZoneId != 0UL)
		{
			output.WriteRawTag(8);
			output.WriteUInt64(ZoneId);
		}
		if (movingState_ != null)
		{
			// Tag 18 is (2 << 3) | 2, a length-delimited field. WriteMessage writes the nested
			// size and then its body.
			output.WriteRawTag(18);
			output.WriteMessage(MovingState);
		}
		if (_unknownFields != null)
		{
			_unknownFields.WriteTo(output);
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
	int IMessage.CalculateSize()
	{
		// This must total exactly what WriteTo emits. For example, ZoneId 300 needs two varint
		// bytes plus one tag byte, giving 3. A null MovingState with no unknown fields leaves the
		// total at 3.
		int size = 0;
		if (ZoneId != 0UL)
		{
			size += 1 + CodedOutputStream.ComputeUInt64Size(ZoneId);
		}
		if (movingState_ != null)
		{
			size += 1 + CodedOutputStream.ComputeMessageSize(MovingState);
		}
		if (_unknownFields != null)
		{
			size += _unknownFields.CalculateSize();
		}
		return size;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
	void IMessage<ZoneMovingState>.MergeFrom(ZoneMovingState other)
	{
		if (other == null)
		{
			return;
		}
		// A zero id in the source counts as unset, so it never overwrites an id already present
		// here.
		if (other.ZoneId != 0UL)
		{
			ZoneId = other.ZoneId;
		}
		if (other.movingState_ != null)
		{
			// A nested message that is already present is merged field by field rather than
			// replaced. One is created only when this side is null.
			if (movingState_ == null)
			{
				MovingState = new global::Game.Protobuf.Entity.MovingStateData();
			}
			global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom(MovingState, other.MovingState);
		}
		// UnknownFieldSet.MergeFrom handles a null on either side and returns the set to keep.
		_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
	void IMessage.MergeFrom(CodedInputStream input)
	{
		uint tag;
		// ReadTag returns 0 at the end of the input, which ends the loop.
		while ((tag = input.ReadTag()) != 0)
		{
			switch(tag)
			{
				default:
					// Any tag other than 8 or 18 is stored rather than dropped, so it is written
					// back later by WriteTo.
					_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
					break;
				case 8: {
					ZoneId = input.ReadUInt64();
					break;
				}
				case 18: {
					// If field 2 appears more than once in the input, each later copy merges into
					// the same instance instead of starting a new one.
					if (movingState_ == null)
					{
						MovingState = new global::Game.Protobuf.Entity.MovingStateData();
					}
					input.ReadMessage(MovingState);
					break;
				}
			}
		}
	}

}

/// <summary>
/// Same layout and behaviour as ZoneMovingState, but field 2 holds a MovingProgressData.
/// </summary>
public sealed class ZoneMovingProgress : IMessage<ZoneMovingProgress>
    , IEquatable<ZoneMovingProgress>, IDeepCloneable<ZoneMovingProgress>
{
	private static readonly MessageParser<ZoneMovingProgress> _parser = new MessageParser<ZoneMovingProgress>(() => new ZoneMovingProgress());
	private UnknownFieldSet _unknownFields;

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
	public static MessageParser<ZoneMovingProgress> Parser
	{
		get
		{
			return _parser;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
	public static MessageDescriptor Descriptor
	{
		get
		{
			// Index 1 matches the second entry registered in ZoneCommonReflection's static
			// constructor.
			return ZoneCommonReflection.Descriptor.MessageTypes[1];
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
	MessageDescriptor IMessage.Descriptor
	{
		get
		{
			return Descriptor;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
	public ZoneMovingProgress()
	{
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
	public ZoneMovingProgress(ZoneMovingProgress other) : this()
	{
		zoneId_ = other.zoneId_;
		// As in ZoneMovingState, the nested message passes through ProtobufExtensions.Clone, and a
		// null one stays null.
		movingProgress_ = other.movingProgress_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.movingProgress_) : null;
		_unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
	ZoneMovingProgress IDeepCloneable<ZoneMovingProgress>.Clone()
	{
			return new ZoneMovingProgress(this);
	}

	/// <summary>Field number for the "zoneId" field.</summary>
	public const int ZoneIdFieldNumber = 1;
	private ulong zoneId_;
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
	public ulong ZoneId
	{
		get
		{
			return zoneId_;
		}
		set
		{
			zoneId_ = value;
		}
	}

	/// <summary>Field number for the "movingProgress" field.</summary>
	public const int MovingProgressFieldNumber = 2;
	private global::Game.Protobuf.Entity.MovingProgressData movingProgress_;
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
	public global::Game.Protobuf.Entity.MovingProgressData MovingProgress
	{
		get
		{
			return movingProgress_;
		}
		set
		{
			movingProgress_ = value;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
	public override bool Equals(object other)
	{
		IEquatable<ZoneMovingProgress> equatable = other as IEquatable<ZoneMovingProgress>;
		if (equatable == null)
		{
			return false;
		}
		return equatable.Equals(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
	bool IEquatable<ZoneMovingProgress>.Equals(ZoneMovingProgress other)
	{
		if (ReferenceEquals(other, null))
		{
			return false;
		}
		if (ReferenceEquals(other, this))
		{
			return true;
		}
		if (ZoneId != other.ZoneId) return false;
		// Two null MovingProgress values compare equal. Unknown fields also take part in equality,
		// so messages that differ only in unrecognised data are not equal.
		if (!object.Equals(MovingProgress, other.MovingProgress)) return false;
		return object.Equals(_unknownFields, other._unknownFields);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
	public override int GetHashCode()
	{
		int hash = 1;
		// Unset fields add nothing to the hash, which keeps it consistent with Equals for default
		// values.
		if (ZoneId != 0UL) hash ^= ZoneId.GetHashCode();
		if (movingProgress_ != null) hash ^= MovingProgress.GetHashCode();
		if (_unknownFields != null)
		{
			hash ^= _unknownFields.GetHashCode();
		}
		return hash;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
	public override string ToString()
	{
		return JsonFormatter.ToDiagnosticString(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
	void IMessage.WriteTo(CodedOutputStream output)
	{
		// Field 1 is written first with tag 8, and only when it is non-zero.
		if (ZoneId != 0UL)
		{
			output.WriteRawTag(8);
			output.WriteUInt64(ZoneId);
		}
		if (movingProgress_ != null)
		{
			// Tag 18 marks field 2 as length-delimited. The nested message is written with its
			// length prefix.
			output.WriteRawTag(18);
			output.WriteMessage(MovingProgress);
		}
		if (_unknownFields != null)
		{
			_unknownFields.WriteTo(output);
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
	int IMessage.CalculateSize()
	{
		int size = 0;
		if (ZoneId != 0UL)
		{
			// For example, ZoneId 1 takes one varint byte plus the tag byte, giving 2. A nested
			// message adds 1 for its tag plus its length prefix and body.
			size += 1 + CodedOutputStream.ComputeUInt64Size(ZoneId);
		}
		if (movingProgress_ != null)
		{
			size += 1 + CodedOutputStream.ComputeMessageSize(MovingProgress);
		}
		if (_unknownFields != null)
		{
			size += _unknownFields.CalculateSize();
		}
		return size;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
	void IMessage<ZoneMovingProgress>.MergeFrom(ZoneMovingProgress other)
	{
		if (other == null)
		{
			return;
		}
		// A zero id in the source leaves the current id unchanged.
		if (other.ZoneId != 0UL)
		{
			ZoneId = other.ZoneId;
		}
		if (other.movingProgress_ != null)
		{
			// The nested message is created only when it is missing, and is then merged field by
			// field.
			if (movingProgress_ == null)
			{
				MovingProgress = new global::Game.Protobuf.Entity.MovingProgressData();
			}
			global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom(MovingProgress, other.MovingProgress);
		}
		_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
	void IMessage.MergeFrom(CodedInputStream input)
	{
		uint tag;
		// The loop runs until ReadTag returns 0. Tags 8 and 18 fill the known fields, and
		// everything else goes to _unknownFields.
		while ((tag = input.ReadTag()) != 0)
		{
			switch(tag)
			{
				default:
					_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
					break;
				case 8: {
					ZoneId = input.ReadUInt64();
					break;
				}
				case 18: {
					// Repeated field-2 entries accumulate into one MovingProgressData instance.
					if (movingProgress_ == null)
					{
						MovingProgress = new global::Game.Protobuf.Entity.MovingProgressData();
					}
					input.ReadMessage(MovingProgress);
					break;
				}
			}
		}
	}

}

#endregion
}
