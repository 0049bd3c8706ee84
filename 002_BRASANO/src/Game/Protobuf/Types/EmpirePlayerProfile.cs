using System;
using Google.Protobuf;
using Google.Protobuf.Reflection;
namespace Game.Protobuf.Types
{
    public sealed class EmpirePlayerProfile : IMessage<EmpirePlayerProfile>, IMessage, IEquatable<EmpirePlayerProfile>, IDeepCloneable<EmpirePlayerProfile>
    {
        private static readonly MessageParser<EmpirePlayerProfile> _parser = new MessageParser<EmpirePlayerProfile>(() => new EmpirePlayerProfile());
        private UnknownFieldSet _unknownFields;

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static MessageParser<EmpirePlayerProfile> Parser { get { return _parser; } }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static MessageDescriptor Descriptor
        {
            get { return M2CEmpireQueryPlayerReflection.Descriptor.MessageTypes[1]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public EmpirePlayerProfile()
        {
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public EmpirePlayerProfile(EmpirePlayerProfile other) : this()
        {
            characterId_ = other.characterId_;
            name_ = other.name_;
            avatarHeroId_ = other.avatarHeroId_;
            avatarFrameId_ = other.avatarFrameId_;
            guildName_ = other.guildName_;
            guildId_ = other.guildId_;
            curCharacterTitleId_ = other.curCharacterTitleId_;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        EmpirePlayerProfile IDeepCloneable<EmpirePlayerProfile>.Clone()
        {
            return new EmpirePlayerProfile(this);
        }

        public const int CharacterIdFieldNumber = 1;
        private uint characterId_;
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public uint CharacterId
        {
            get { return characterId_; }
            set
            {
                characterId_ = value;
            }
        }

        public const int NameFieldNumber = 2;
        private string name_ = "";
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Name
        {
            get { return name_; }
            set
            {
                name_ = ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        public const int AvatarHeroIdFieldNumber = 3;
        private int avatarHeroId_;
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int AvatarHeroId
        {
            get { return avatarHeroId_; }
            set
            {
                avatarHeroId_ = value;
            }
        }

        public const int AvatarFrameIdFieldNumber = 4;
        private int avatarFrameId_;
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int AvatarFrameId
        {
            get { return avatarFrameId_; }
            set
            {
                avatarFrameId_ = value;
            }
        }

        public const int GuildNameFieldNumber = 6;
        private string guildName_ = "";
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string GuildName
        {
            get { return guildName_; }
            set
            {
                guildName_ = ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        public const int GuildIdFieldNumber = 7;
        private uint guildId_;
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public uint GuildId
        {
            get { return guildId_; }
            set
            {
                guildId_ = value;
            }
        }

        public const int CurCharacterTitleIdFieldNumber = 8;
        private uint curCharacterTitleId_;
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public uint CurCharacterTitleId
        {
            get { return curCharacterTitleId_; }
            set
            {
                curCharacterTitleId_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            IEquatable<EmpirePlayerProfile> equatable = other as IEquatable<EmpirePlayerProfile>;
            if (equatable == null)
            {
                return false;
            }
            return equatable.Equals(this);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        bool IEquatable<EmpirePlayerProfile>.Equals(EmpirePlayerProfile other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (CharacterId != other.CharacterId) return false;
            if (Name != other.Name) return false;
            if (AvatarHeroId != other.AvatarHeroId) return false;
            if (AvatarFrameId != other.AvatarFrameId) return false;
            if (GuildName != other.GuildName) return false;
            if (GuildId != other.GuildId) return false;
            if (CurCharacterTitleId != other.CurCharacterTitleId) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            int hash = 1;
            if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
            if (Name.Length != 0) hash ^= Name.GetHashCode();
            if (AvatarHeroId != 0) hash ^= AvatarHeroId.GetHashCode();
            if (AvatarFrameId != 0) hash ^= AvatarFrameId.GetHashCode();
            if (GuildName.Length != 0) hash ^= GuildName.GetHashCode();
            if (GuildId != 0) hash ^= GuildId.GetHashCode();
            if (CurCharacterTitleId != 0) hash ^= CurCharacterTitleId.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void IMessage.WriteTo(CodedOutputStream output)
        {
            if (CharacterId != 0)
            {
                output.WriteRawTag(8);
                output.WriteUInt32(CharacterId);
            }
            if (Name.Length != 0)
            {
                output.WriteRawTag(18);
                output.WriteString(Name);
            }
            if (AvatarHeroId != 0)
            {
                output.WriteRawTag(24);
                output.WriteInt32(AvatarHeroId);
            }
            if (AvatarFrameId != 0)
            {
                output.WriteRawTag(32);
                output.WriteInt32(AvatarFrameId);
            }
            if (GuildName.Length != 0)
            {
                output.WriteRawTag(50);
                output.WriteString(GuildName);
            }
            if (GuildId != 0)
            {
                output.WriteRawTag(56);
                output.WriteUInt32(GuildId);
            }
            if (CurCharacterTitleId != 0)
            {
                output.WriteRawTag(64);
                output.WriteUInt32(CurCharacterTitleId);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(output);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        int IMessage.CalculateSize()
        {
            int size = 0;
            if (CharacterId != 0)
            {
                size += 1 + CodedOutputStream.ComputeUInt32Size(CharacterId);
            }
            if (Name.Length != 0)
            {
                size += 1 + CodedOutputStream.ComputeStringSize(Name);
            }
            if (AvatarHeroId != 0)
            {
                size += 1 + CodedOutputStream.ComputeInt32Size(AvatarHeroId);
            }
            if (AvatarFrameId != 0)
            {
                size += 1 + CodedOutputStream.ComputeInt32Size(AvatarFrameId);
            }
            if (GuildName.Length != 0)
            {
                size += 1 + CodedOutputStream.ComputeStringSize(GuildName);
            }
            if (GuildId != 0)
            {
                size += 1 + CodedOutputStream.ComputeUInt32Size(GuildId);
            }
            if (CurCharacterTitleId != 0)
            {
                size += 1 + CodedOutputStream.ComputeUInt32Size(CurCharacterTitleId);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void IMessage<EmpirePlayerProfile>.MergeFrom(EmpirePlayerProfile other)
        {
            if (other == null)
            {
                return;
            }
            if (other.CharacterId != 0)
            {
                CharacterId = other.CharacterId;
            }
            if (other.Name.Length != 0)
            {
                Name = other.Name;
            }
            if (other.AvatarHeroId != 0)
            {
                AvatarHeroId = other.AvatarHeroId;
            }
            if (other.AvatarFrameId != 0)
            {
                AvatarFrameId = other.AvatarFrameId;
            }
            if (other.GuildName.Length != 0)
            {
                GuildName = other.GuildName;
            }
            if (other.GuildId != 0)
            {
                GuildId = other.GuildId;
            }
            if (other.CurCharacterTitleId != 0)
            {
                CurCharacterTitleId = other.CurCharacterTitleId;
            }
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void IMessage.MergeFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 8:
                    {
                        CharacterId = input.ReadUInt32();
                        break;
                    }
                    case 18:
                    {
                        Name = input.ReadString();
                        break;
                    }
                    case 24:
                    {
                        AvatarHeroId = input.ReadInt32();
                        break;
                    }
                    case 32:
                    {
                        AvatarFrameId = input.ReadInt32();
                        break;
                    }
                    case 50:
                    {
                        GuildName = input.ReadString();
                        break;
                    }
                    case 56:
                    {
                        GuildId = input.ReadUInt32();
                        break;
                    }
                    case 64:
                    {
                        CurCharacterTitleId = input.ReadUInt32();
                        break;
                    }
                }
            }
        }
    }
}
