using System;

namespace Game.Data {
    public sealed class TroopResult : Google.Protobuf.IMessage<TroopResult>, Google.Protobuf.IMessage, System.IEquatable<TroopResult>, Google.Protobuf.IDeepCloneable<TroopResult> {
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public static Google.Protobuf.MessageParser<TroopResult> Parser { get {
            if (IFix.WrappersManagerImpl.IsPatched(31565)) {
                return IFix.WrappersManagerImpl.GetPatch(31565).__Gen_Wrap_4253();
            }
            return _parser;
        } }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            get {
                if (IFix.WrappersManagerImpl.IsPatched(31566)) {
                    return IFix.WrappersManagerImpl.GetPatch(31566).__Gen_Wrap_1736();
                }
                return ReportReflection.Descriptor.MessageTypes[10];
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get {
                if (IFix.WrappersManagerImpl.IsPatched(31567)) {
                    return IFix.WrappersManagerImpl.GetPatch(31567).__Gen_Wrap_1737(this);
                }
                return Descriptor;
            }
        }

        private Google.Protobuf.UnknownFieldSet _unknownFields;

        private readonly Google.Protobuf.Collections.RepeatedField<Game.Data.CityBuffInfo> cityBuffInfos_ = new Google.Protobuf.Collections.RepeatedField<Game.Data.CityBuffInfo>();
        private readonly Google.Protobuf.Collections.RepeatedField<Game.Data.CityBuffInfo> bunkerBuffInfos_ = new Google.Protobuf.Collections.RepeatedField<Game.Data.CityBuffInfo>();
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public TroopResult() {
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public TroopResult(TroopResult other) : this() {
            id_ = other.id_;
            isMine_ = other.isMine_;
            leaderTroopId_ = other.leaderTroopId_;
            originalCount_ = other.originalCount_;
            slightlyWoundedCount_ = other.slightlyWoundedCount_;
            severelyWoundedCount_ = other.severelyWoundedCount_;
            deadCount_ = other.deadCount_;
            aliveCount_ = other.aliveCount_;
            healCount_ = other.healCount_;
            extraHealCount_ = other.extraHealCount_;
            reinforceCount_ = other.reinforceCount_;
            transferTakeDamage_ = other.transferTakeDamage_;
            cityBuffInfos_ = other.cityBuffInfos_.Clone();
            bunkerBuffInfos_ = other.bunkerBuffInfos_.Clone();
            _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        TroopResult Google.Protobuf.IDeepCloneable<TroopResult>.Clone() {
            if (IFix.WrappersManagerImpl.IsPatched(31568)) {
                return IFix.WrappersManagerImpl.GetPatch(31568).__Gen_Wrap_4254(this);
            }
            return new TroopResult(this);
        }

        public const int IdFieldNumber = 1;
        private ulong id_;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public ulong Id {
            get {
                if (IFix.WrappersManagerImpl.IsPatched(31569)) {
                    return IFix.WrappersManagerImpl.GetPatch(31569).__Gen_Wrap_578(this);
                }
                return id_;
            }
            set {
                if (IFix.WrappersManagerImpl.IsPatched(31570)) {
                    IFix.WrappersManagerImpl.GetPatch(31570).__Gen_Wrap_345(this, value);
                    return;
                }
                id_ = value;
            }
        }

        public const int IsMineFieldNumber = 2;
        private bool isMine_;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public bool IsMine {
            get {
                if (IFix.WrappersManagerImpl.IsPatched(31571)) {
                    return IFix.WrappersManagerImpl.GetPatch(31571).__Gen_Wrap_12(this);
                }
                return isMine_;
            }
            set {
                if (IFix.WrappersManagerImpl.IsPatched(31572)) {
                    IFix.WrappersManagerImpl.GetPatch(31572).__Gen_Wrap_32(this, value);
                    return;
                }
                isMine_ = value;
            }
        }

        public const int LeaderTroopIdFieldNumber = 3;
        private ulong leaderTroopId_;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public ulong LeaderTroopId {
            get {
                if (IFix.WrappersManagerImpl.IsPatched(31573)) {
                    return IFix.WrappersManagerImpl.GetPatch(31573).__Gen_Wrap_578(this);
                }
                return leaderTroopId_;
            }
            set {
                if (IFix.WrappersManagerImpl.IsPatched(31574)) {
                    IFix.WrappersManagerImpl.GetPatch(31574).__Gen_Wrap_345(this, value);
                    return;
                }
                leaderTroopId_ = value;
            }
        }

        public const int OriginalCountFieldNumber = 4;
        private int originalCount_;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public int OriginalCount {
            get {
                if (IFix.WrappersManagerImpl.IsPatched(31575)) {
                    return IFix.WrappersManagerImpl.GetPatch(31575).__Gen_Wrap_34(this);
                }
                return originalCount_;
            }
            set {
                if (IFix.WrappersManagerImpl.IsPatched(31576)) {
                    IFix.WrappersManagerImpl.GetPatch(31576).__Gen_Wrap_8(this, value);
                    return;
                }
                originalCount_ = value;
            }
        }

        public const int SlightlyWoundedCountFieldNumber = 5;
        private int slightlyWoundedCount_;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public int SlightlyWoundedCount {
            get {
                if (IFix.WrappersManagerImpl.IsPatched(31577)) {
                    return IFix.WrappersManagerImpl.GetPatch(31577).__Gen_Wrap_34(this);
                }
                return slightlyWoundedCount_;
            }
            set {
                if (IFix.WrappersManagerImpl.IsPatched(31578)) {
                    IFix.WrappersManagerImpl.GetPatch(31578).__Gen_Wrap_8(this, value);
                    return;
                }
                slightlyWoundedCount_ = value;
            }
        }

        public const int SeverelyWoundedCountFieldNumber = 6;
        private int severelyWoundedCount_;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public int SeverelyWoundedCount {
            get {
                if (IFix.WrappersManagerImpl.IsPatched(31579)) {
                    return IFix.WrappersManagerImpl.GetPatch(31579).__Gen_Wrap_34(this);
                }
                return severelyWoundedCount_;
            }
            set {
                if (IFix.WrappersManagerImpl.IsPatched(31580)) {
                    IFix.WrappersManagerImpl.GetPatch(31580).__Gen_Wrap_8(this, value);
                    return;
                }
                severelyWoundedCount_ = value;
            }
        }

        public const int DeadCountFieldNumber = 7;
        private int deadCount_;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int DeadCount {
            get {
                if (IFix.WrappersManagerImpl.IsPatched(31581)) {
                    return IFix.WrappersManagerImpl.GetPatch(31581).__Gen_Wrap_34(this);
                }
                return deadCount_;
            }
            set {
                if (IFix.WrappersManagerImpl.IsPatched(31582)) {
                    IFix.WrappersManagerImpl.GetPatch(31582).__Gen_Wrap_8(this, value);
                    return;
                }
                deadCount_ = value;
            }
        }

        public const int AliveCountFieldNumber = 8;
        private int aliveCount_;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public int AliveCount {
            get {
                if (IFix.WrappersManagerImpl.IsPatched(31583)) {
                    return IFix.WrappersManagerImpl.GetPatch(31583).__Gen_Wrap_34(this);
                }
                return aliveCount_;
            }
            set {
                if (IFix.WrappersManagerImpl.IsPatched(31584)) {
                    IFix.WrappersManagerImpl.GetPatch(31584).__Gen_Wrap_8(this, value);
                    return;
                }
                aliveCount_ = value;
            }
        }

        public const int HealCountFieldNumber = 9;
        private int healCount_;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public int HealCount {
            get {
                if (IFix.WrappersManagerImpl.IsPatched(31585)) {
                    return IFix.WrappersManagerImpl.GetPatch(31585).__Gen_Wrap_34(this);
                }
                return healCount_;
            }
            set {
                if (IFix.WrappersManagerImpl.IsPatched(31586)) {
                    IFix.WrappersManagerImpl.GetPatch(31586).__Gen_Wrap_8(this, value);
                    return;
                }
                healCount_ = value;
            }
        }

        public const int ExtraHealCountFieldNumber = 10;
        private int extraHealCount_;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public int ExtraHealCount {
            get {
                if (IFix.WrappersManagerImpl.IsPatched(31587)) {
                    return IFix.WrappersManagerImpl.GetPatch(31587).__Gen_Wrap_34(this);
                }
                return extraHealCount_;
            }
            set {
                if (IFix.WrappersManagerImpl.IsPatched(31588)) {
                    IFix.WrappersManagerImpl.GetPatch(31588).__Gen_Wrap_8(this, value);
                    return;
                }
                extraHealCount_ = value;
            }
        }

        public const int ReinforceCountFieldNumber = 11;
        private int reinforceCount_;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public int ReinforceCount {
            get {
                if (IFix.WrappersManagerImpl.IsPatched(31589)) {
                    return IFix.WrappersManagerImpl.GetPatch(31589).__Gen_Wrap_34(this);
                }
                return reinforceCount_;
            }
            set {
                if (IFix.WrappersManagerImpl.IsPatched(31590)) {
                    IFix.WrappersManagerImpl.GetPatch(31590).__Gen_Wrap_8(this, value);
                    return;
                }
                reinforceCount_ = value;
            }
        }

        public const int TransferTakeDamageFieldNumber = 12;
        private int transferTakeDamage_;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int TransferTakeDamage {
            get {
                if (IFix.WrappersManagerImpl.IsPatched(31591)) {
                    return IFix.WrappersManagerImpl.GetPatch(31591).__Gen_Wrap_34(this);
                }
                return transferTakeDamage_;
            }
            set {
                if (IFix.WrappersManagerImpl.IsPatched(31592)) {
                    IFix.WrappersManagerImpl.GetPatch(31592).__Gen_Wrap_8(this, value);
                    return;
                }
                transferTakeDamage_ = value;
            }
        }

        public const int CityBuffInfosFieldNumber = 13;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Google.Protobuf.Collections.RepeatedField<CityBuffInfo> CityBuffInfos {
            get {
                if (IFix.WrappersManagerImpl.IsPatched(31593)) {
                    return IFix.WrappersManagerImpl.GetPatch(31593).__Gen_Wrap_4255(this);
                }
                return cityBuffInfos_;
            }
        }

        public const int BunkerBuffInfosFieldNumber = 14;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public Google.Protobuf.Collections.RepeatedField<CityBuffInfo> BunkerBuffInfos {
            get {
                if (IFix.WrappersManagerImpl.IsPatched(31594)) {
                    return IFix.WrappersManagerImpl.GetPatch(31594).__Gen_Wrap_4255(this);
                }
                return bunkerBuffInfos_;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override bool Equals(object other) {
            if (IFix.WrappersManagerImpl.IsPatched(31595)) {
                return IFix.WrappersManagerImpl.GetPatch(31595).__Gen_Wrap_20(this, other);
            }
            System.IEquatable<TroopResult> equatable = other as System.IEquatable<TroopResult>;
            if (ReferenceEquals(equatable, null)) {
                return false;
            }
            return equatable.Equals(this);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        bool System.IEquatable<TroopResult>.Equals(TroopResult other) {
            if (IFix.WrappersManagerImpl.IsPatched(31596)) {
                return IFix.WrappersManagerImpl.GetPatch(31596).__Gen_Wrap_20(this, other);
            }
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Id != other.Id) return false;
            if (IsMine != other.IsMine) return false;
            if (LeaderTroopId != other.LeaderTroopId) return false;
            if (OriginalCount != other.OriginalCount) return false;
            if (SlightlyWoundedCount != other.SlightlyWoundedCount) return false;
            if (SeverelyWoundedCount != other.SeverelyWoundedCount) return false;
            if (DeadCount != other.DeadCount) return false;
            if (AliveCount != other.AliveCount) return false;
            if (HealCount != other.HealCount) return false;
            if (ExtraHealCount != other.ExtraHealCount) return false;
            if (ReinforceCount != other.ReinforceCount) return false;
            if (TransferTakeDamage != other.TransferTakeDamage) return false;
            if (!cityBuffInfos_.Equals(other.cityBuffInfos_)) return false;
            if (!bunkerBuffInfos_.Equals(other.bunkerBuffInfos_)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override int GetHashCode() {
            if (IFix.WrappersManagerImpl.IsPatched(31597)) {
                return IFix.WrappersManagerImpl.GetPatch(31597).__Gen_Wrap_34(this);
            }
            int hash = 1;
            if (Id != 0UL) hash ^= Id.GetHashCode();
            if (IsMine != false) hash ^= IsMine.GetHashCode();
            if (LeaderTroopId != 0UL) hash ^= LeaderTroopId.GetHashCode();
            if (OriginalCount != 0) hash ^= OriginalCount.GetHashCode();
            if (SlightlyWoundedCount != 0) hash ^= SlightlyWoundedCount.GetHashCode();
            if (SeverelyWoundedCount != 0) hash ^= SeverelyWoundedCount.GetHashCode();
            if (DeadCount != 0) hash ^= DeadCount.GetHashCode();
            if (AliveCount != 0) hash ^= AliveCount.GetHashCode();
            if (HealCount != 0) hash ^= HealCount.GetHashCode();
            if (ExtraHealCount != 0) hash ^= ExtraHealCount.GetHashCode();
            if (ReinforceCount != 0) hash ^= ReinforceCount.GetHashCode();
            if (TransferTakeDamage != 0) hash ^= TransferTakeDamage.GetHashCode();
            hash ^= cityBuffInfos_.GetHashCode();
            hash ^= bunkerBuffInfos_.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override string ToString() {
            if (IFix.WrappersManagerImpl.IsPatched(31598)) {
                return IFix.WrappersManagerImpl.GetPatch(31598).__Gen_Wrap_0(this);
            }
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        private static readonly Google.Protobuf.MessageParser<TroopResult> _parser = new Google.Protobuf.MessageParser<TroopResult>(() => new TroopResult());
        private static readonly Google.Protobuf.FieldCodec<Game.Data.CityBuffInfo> _repeated_cityBuffInfos_codec
            = Google.Protobuf.FieldCodec.ForMessage(106, Game.Data.CityBuffInfo.Parser);
        private static readonly Google.Protobuf.FieldCodec<Game.Data.CityBuffInfo> _repeated_bunkerBuffInfos_codec
            = Google.Protobuf.FieldCodec.ForMessage(114, Game.Data.CityBuffInfo.Parser);

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void Google.Protobuf.IMessage.WriteTo(Google.Protobuf.CodedOutputStream output) {
            if (IFix.WrappersManagerImpl.IsPatched(31599)) {
                IFix.WrappersManagerImpl.GetPatch(31599).__Gen_Wrap_2(this, output);
                return;
            }
            if (Id != 0UL) {
                output.WriteRawTag(8);
                output.WriteUInt64(Id);
            }
            if (IsMine != false) {
                output.WriteRawTag(16);
                output.WriteBool(IsMine);
            }
            if (LeaderTroopId != 0UL) {
                output.WriteRawTag(24);
                output.WriteUInt64(LeaderTroopId);
            }
            if (OriginalCount != 0) {
                output.WriteRawTag(32);
                output.WriteInt32(OriginalCount);
            }
            if (SlightlyWoundedCount != 0) {
                output.WriteRawTag(40);
                output.WriteInt32(SlightlyWoundedCount);
            }
            if (SeverelyWoundedCount != 0) {
                output.WriteRawTag(48);
                output.WriteInt32(SeverelyWoundedCount);
            }
            if (DeadCount != 0) {
                output.WriteRawTag(56);
                output.WriteInt32(DeadCount);
            }
            if (AliveCount != 0) {
                output.WriteRawTag(64);
                output.WriteInt32(AliveCount);
            }
            if (HealCount != 0) {
                output.WriteRawTag(72);
                output.WriteInt32(HealCount);
            }
            if (ExtraHealCount != 0) {
                output.WriteRawTag(80);
                output.WriteInt32(ExtraHealCount);
            }
            if (ReinforceCount != 0) {
                output.WriteRawTag(88);
                output.WriteInt32(ReinforceCount);
            }
            if (TransferTakeDamage != 0) {
                output.WriteRawTag(96);
                output.WriteInt32(TransferTakeDamage);
            }
            cityBuffInfos_.WriteTo(output, _repeated_cityBuffInfos_codec);
            bunkerBuffInfos_.WriteTo(output, _repeated_bunkerBuffInfos_codec);
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        int Google.Protobuf.IMessage.CalculateSize() {
            if (IFix.WrappersManagerImpl.IsPatched(31600)) {
                return IFix.WrappersManagerImpl.GetPatch(31600).__Gen_Wrap_34(this);
            }
            int size = 0;
            if (Id != 0UL) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt64Size(Id);
            }
            if (IsMine != false) {
                size += 1 + 1;
            }
            if (LeaderTroopId != 0UL) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt64Size(LeaderTroopId);
            }
            if (OriginalCount != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(OriginalCount);
            }
            if (SlightlyWoundedCount != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(SlightlyWoundedCount);
            }
            if (SeverelyWoundedCount != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(SeverelyWoundedCount);
            }
            if (DeadCount != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(DeadCount);
            }
            if (AliveCount != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(AliveCount);
            }
            if (HealCount != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(HealCount);
            }
            if (ExtraHealCount != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(ExtraHealCount);
            }
            if (ReinforceCount != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(ReinforceCount);
            }
            if (TransferTakeDamage != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(TransferTakeDamage);
            }
            size += cityBuffInfos_.CalculateSize(_repeated_cityBuffInfos_codec);
            size += bunkerBuffInfos_.CalculateSize(_repeated_bunkerBuffInfos_codec);
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void Google.Protobuf.IMessage<TroopResult>.MergeFrom(TroopResult other) {
            if (IFix.WrappersManagerImpl.IsPatched(31601)) {
                IFix.WrappersManagerImpl.GetPatch(31601).__Gen_Wrap_2(this, other);
                return;
            }
            if (other == null) {
                return;
            }
            if (other.Id != 0UL) {
                Id = other.Id;
            }
            if (other.IsMine != false) {
                IsMine = other.IsMine;
            }
            if (other.LeaderTroopId != 0UL) {
                LeaderTroopId = other.LeaderTroopId;
            }
            if (other.OriginalCount != 0) {
                OriginalCount = other.OriginalCount;
            }
            if (other.SlightlyWoundedCount != 0) {
                SlightlyWoundedCount = other.SlightlyWoundedCount;
            }
            if (other.SeverelyWoundedCount != 0) {
                SeverelyWoundedCount = other.SeverelyWoundedCount;
            }
            if (other.DeadCount != 0) {
                DeadCount = other.DeadCount;
            }
            if (other.AliveCount != 0) {
                AliveCount = other.AliveCount;
            }
            if (other.HealCount != 0) {
                HealCount = other.HealCount;
            }
            if (other.ExtraHealCount != 0) {
                ExtraHealCount = other.ExtraHealCount;
            }
            if (other.ReinforceCount != 0) {
                ReinforceCount = other.ReinforceCount;
            }
            if (other.TransferTakeDamage != 0) {
                TransferTakeDamage = other.TransferTakeDamage;
            }
            cityBuffInfos_.Add(other.cityBuffInfos_);
            bunkerBuffInfos_.Add(other.bunkerBuffInfos_);
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void Google.Protobuf.IMessage.MergeFrom(Google.Protobuf.CodedInputStream input) {
            if (IFix.WrappersManagerImpl.IsPatched(31602)) {
                IFix.WrappersManagerImpl.GetPatch(31602).__Gen_Wrap_2(this, input);
                return;
            }
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default: {
                            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                            break;
                        }

                    case 8: {
                            Id = input.ReadUInt64();
                            break;
                        }

                    case 16: {
                            IsMine = input.ReadBool();
                            break;
                        }

                    case 24: {
                            LeaderTroopId = input.ReadUInt64();
                            break;
                        }

                    case 32: {
                            OriginalCount = input.ReadInt32();
                            break;
                        }

                    case 40: {
                            SlightlyWoundedCount = input.ReadInt32();
                            break;
                        }

                    case 48: {
                            SeverelyWoundedCount = input.ReadInt32();
                            break;
                        }

                    case 56: {
                            DeadCount = input.ReadInt32();
                            break;
                        }

                    case 64: {
                            AliveCount = input.ReadInt32();
                            break;
                        }

                    case 72: {
                            HealCount = input.ReadInt32();
                            break;
                        }

                    case 80: {
                            ExtraHealCount = input.ReadInt32();
                            break;
                        }

                    case 88: {
                            ReinforceCount = input.ReadInt32();
                            break;
                        }

                    case 96: {
                            TransferTakeDamage = input.ReadInt32();
                            break;
                        }

                    case 106: {
                            cityBuffInfos_.AddEntriesFrom(input, _repeated_cityBuffInfos_codec);
                            break;
                        }

                    case 114: {
                            bunkerBuffInfos_.AddEntriesFrom(input, _repeated_bunkerBuffInfos_codec);
                            break;
                        }
                }
            }
        }

        public bool BaseEquals(object other) {
            return base.Equals(other);
        }

        public int BaseGetHashCode() {
            return base.GetHashCode();
        }

        public string BaseToString() {
            return base.ToString();
        }

    }

}
