/*
 * Holds one record of a 64-bit serial and six 32-bit integers and moves it to and from the
 * Protocol Buffers wire format through the Google.Protobuf runtime. Reading goes through Parser,
 * which makes an empty instance and fills it from the stream MergeFrom; writing calls
 * CalculateSize to size the output and WriteTo to emit the bytes. Both paths follow proto3 rules:
 * a field equal to zero is never written, and tags the class does not recognise are kept in
 * _unknownFields so they survive a read and write round trip. Equality, hashing, cloning and
 * merging treat the seven fields plus those unknown fields as the whole state.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Game.Protobuf.Entity {
  public sealed class SoldierData : pb::IMessage<SoldierData> {
    /// <summary>
    /// The factory lambda builds a new empty instance for every parse, so each parsed message
    /// starts with all seven fields at zero and no unknown fields.
    /// </summary>
    private static readonly pb::MessageParser<SoldierData> _parser = new pb::MessageParser<SoldierData>(() => new SoldierData());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in; the hash, size and write paths
    /// check for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "serial" field.</summary>
    public const int SerialFieldNumber = 1;
    /// <summary>
    /// Written as an unsigned varint under tag 8, which is field number 1 shifted left three bits
    /// with wire type 0.
    /// </summary>
    private ulong serial_;

    /// <summary>Field number for the "soldier_id" field.</summary>
    public const int SoldierIdFieldNumber = 2;
    private int soldierId_;

    /// <summary>Field number for the "minor_injury_count" field.</summary>
    public const int MinorInjuryCountFieldNumber = 3;
    private int minorInjuryCount_;

    /// <summary>Field number for the "serious_injury_count" field.</summary>
    public const int SeriousInjuryCountFieldNumber = 4;
    private int seriousInjuryCount_;

    /// <summary>Field number for the "dead_count" field.</summary>
    public const int DeadCountFieldNumber = 5;
    private int deadCount_;

    /// <summary>Field number for the "soldier_max" field.</summary>
    public const int SoldierMaxFieldNumber = 6;
    private int soldierMax_;

    /// <summary>Field number for the "energy" field.</summary>
    public const int EnergyFieldNumber = 7;
    private int energy_;

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SoldierData> Parser { get { return _parser; } }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 picks this message's descriptor out of the message types of the file descriptor;
      // reflection and ToString read field names and numbers through it.
      get { return global::Game.Protobuf.Entity.MapCommonReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SoldierData() {
    }
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SoldierData(SoldierData other) : this() {
      serial_ = other.serial_;
      soldierId_ = other.soldierId_;
      minorInjuryCount_ = other.minorInjuryCount_;
      seriousInjuryCount_ = other.seriousInjuryCount_;
      deadCount_ = other.deadCount_;
      soldierMax_ = other.soldierMax_;
      energy_ = other.energy_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    SoldierData pb::IDeepCloneable<SoldierData>.Clone() {
      // Deep clone goes through the copy constructor, so it carries the same fields and a copy of
      // the unknown field set.
      return new SoldierData(this);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Serial {
      get { return serial_; }
      set {
        serial_ = value;
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SoldierId {
      get { return soldierId_; }
      set {
        soldierId_ = value;
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MinorInjuryCount {
      get { return minorInjuryCount_; }
      set {
        minorInjuryCount_ = value;
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SeriousInjuryCount {
      get { return seriousInjuryCount_; }
      set {
        seriousInjuryCount_ = value;
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DeadCount {
      get { return deadCount_; }
      set {
        deadCount_ = value;
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SoldierMax {
      get { return soldierMax_; }
      set {
        soldierMax_ = value;
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Energy {
      get { return energy_; }
      set {
        energy_ = value;
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Null or any object that does not implement IEquatable<SoldierData> yields false; otherwise
      // the comparison is handed to the other object's Equals with this instance as the argument.
      global::System.IEquatable<SoldierData> equatable = other as global::System.IEquatable<SoldierData>;
      if (ReferenceEquals(equatable, null)) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool global::System.IEquatable<SoldierData>.Equals(SoldierData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order and the method returns at the first difference.
      if (Serial != other.Serial) return false;
      if (SoldierId != other.SoldierId) return false;
      if (MinorInjuryCount != other.MinorInjuryCount) return false;
      if (SeriousInjuryCount != other.SeriousInjuryCount) return false;
      if (DeadCount != other.DeadCount) return false;
      if (SoldierMax != other.SoldierMax) return false;
      if (Energy != other.Energy) return false;
      // Static object.Equals treats two null sets as equal, so two messages that both read only
      // known tags can still compare equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-zero field, so zero fields add nothing and an
      // all-zero message hashes to 1; with only SoldierId set to 3, the result is 1 ^ 3 = 2, since
      // an int hashes to its own value.
      int hash = 1;
      if (Serial != 0UL) hash ^= Serial.GetHashCode();
      if (SoldierId != 0) hash ^= SoldierId.GetHashCode();
      if (MinorInjuryCount != 0) hash ^= MinorInjuryCount.GetHashCode();
      if (SeriousInjuryCount != 0) hash ^= SeriousInjuryCount.GetHashCode();
      if (DeadCount != 0) hash ^= DeadCount.GetHashCode();
      if (SoldierMax != 0) hash ^= SoldierMax.GetHashCode();
      if (Energy != 0) hash ^= Energy.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Gives the JSON diagnostic form of the message, built through the descriptor.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Each tag is the field number times 8 with wire type 0 for varint, so field 1 gives 8 and
      // field 7 gives 56; a message whose fields are all zero and has no unknown fields writes no
      // bytes.
      if (Serial != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Serial);
      }
      if (SoldierId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SoldierId);
      }
      if (MinorInjuryCount != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(MinorInjuryCount);
      }
      if (SeriousInjuryCount != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(SeriousInjuryCount);
      }
      if (DeadCount != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(DeadCount);
      }
      if (SoldierMax != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(SoldierMax);
      }
      if (Energy != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Energy);
      }
      // Unknown fields are written after all known ones, which keeps tags the class does not
      // understand in the output.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      // Must match the bytes WriteTo emits: each non-zero field costs one tag byte, because tags 8
      // to 56 are below 128 and fit in one varint byte, plus its value's varint length; SoldierId
      // 300 needs two value bytes, giving 3, and any negative int32 takes ten value bytes.
      int size = 0;
      if (Serial != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Serial);
      }
      if (SoldierId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SoldierId);
      }
      if (MinorInjuryCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MinorInjuryCount);
      }
      if (SeriousInjuryCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeriousInjuryCount);
      }
      if (DeadCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DeadCount);
      }
      if (SoldierMax != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SoldierMax);
      }
      if (Energy != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Energy);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<SoldierData>.MergeFrom(SoldierData other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-zero source values overwrite, so a merge can never reset a field to zero; merging
      // a message with DeadCount 0 keeps the current DeadCount.
      if (other.Serial != 0UL) {
        Serial = other.Serial;
      }
      if (other.SoldierId != 0) {
        SoldierId = other.SoldierId;
      }
      if (other.MinorInjuryCount != 0) {
        MinorInjuryCount = other.MinorInjuryCount;
      }
      if (other.SeriousInjuryCount != 0) {
        SeriousInjuryCount = other.SeriousInjuryCount;
      }
      if (other.DeadCount != 0) {
        DeadCount = other.DeadCount;
      }
      if (other.SoldierMax != 0) {
        SoldierMax = other.SoldierMax;
      }
      if (other.Energy != 0) {
        Energy = other.Energy;
      }
      // Unknown fields from the source are merged into this message's set instead of replacing it.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      #pragma warning disable 0162
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; a field that appears more
      // than once keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Catches every tag not listed, including a known field number sent with another wire
            // type: field 2 sent length-delimited arrives as tag 18 and is stored as unknown
            // instead of being read into SoldierId.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Serial = input.ReadUInt64();
            break;
          }
          case 16: {
            SoldierId = input.ReadInt32();
            break;
          }
          case 24: {
            MinorInjuryCount = input.ReadInt32();
            break;
          }
          case 32: {
            SeriousInjuryCount = input.ReadInt32();
            break;
          }
          case 40: {
            DeadCount = input.ReadInt32();
            break;
          }
          case 48: {
            SoldierMax = input.ReadInt32();
            break;
          }
          case 56: {
            Energy = input.ReadInt32();
            break;
          }
        }
      }
      #pragma warning restore 0162
    }

  }
}
