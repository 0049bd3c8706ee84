namespace Brivario.Map.Protocol {
    public sealed class NavTile : Google.Protobuf.IMessage<NavTile>, Google.Protobuf.IMessage, System.IEquatable<NavTile>, Google.Protobuf.IDeepCloneable<NavTile> {
        private static readonly Google.Protobuf.MessageParser<NavTile> _parser = new Google.Protobuf.MessageParser<NavTile>(() => new NavTile());
        private Google.Protobuf.UnknownFieldSet _unknownFields;

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public static Google.Protobuf.MessageParser<NavTile> Parser { get { return _parser; } }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            get { return NavMeshDataReflection.Descriptor.MessageTypes[14]; }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public NavTile() {
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public NavTile(NavTile other) : this() {
            polyId_ = other.polyId_ != null ? Google.Protobuf.Compatibility.ProtobufExtensions.Clone<NavPolyId>(other.polyId_) : null;
            location_ = other.location_ != null ? Google.Protobuf.Compatibility.ProtobufExtensions.Clone<Vector2i>(other.location_) : null;
            layer_ = other.layer_;
            salt_ = other.salt_;
            bounds_ = other.bounds_ != null ? Google.Protobuf.Compatibility.ProtobufExtensions.Clone<BBox3>(other.bounds_) : null;
            polys_ = other.polys_.Clone();
            verts_ = other.verts_.Clone();
            detailMeshes_ = other.detailMeshes_.Clone();
            detailVerts_ = other.detailVerts_.Clone();
            detailTris_ = other.detailTris_.Clone();
            offMeshConnection_ = other.offMeshConnection_.Clone();
            bVTree_ = other.bVTree_ != null ? Google.Protobuf.Compatibility.ProtobufExtensions.Clone<global::Brivario.Map.Protocol.BVTree>(other.bVTree_) : null;
            bvQuantFactor_ = other.bvQuantFactor_;
            bvNodeCount_ = other.bvNodeCount_;
            walkableClimb_ = other.walkableClimb_;
            _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        NavTile Google.Protobuf.IDeepCloneable<NavTile>.Clone() {
            return new NavTile(this);
        }

        /// <summary>Field number for the "polyId" field.</summary>
        public const int PolyIdFieldNumber = 1;
        private NavPolyId polyId_;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public NavPolyId PolyId {
            get { return polyId_; }
            set { polyId_ = value; }
        }

        /// <summary>Field number for the "location" field.</summary>
        public const int LocationFieldNumber = 2;
        private Vector2i location_;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public Vector2i Location {
            get { return location_; }
            set { location_ = value; }
        }

        /// <summary>Field number for the "layer" field.</summary>
        public const int LayerFieldNumber = 3;
        private int layer_;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public int Layer {
            get { return layer_; }
            set { layer_ = value; }
        }

        /// <summary>Field number for the "salt" field.</summary>
        public const int SaltFieldNumber = 4;
        private int salt_;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public int Salt {
            get { return salt_; }
            set { salt_ = value; }
        }

        /// <summary>Field number for the "bounds" field.</summary>
        public const int BoundsFieldNumber = 5;
        private BBox3 bounds_;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public BBox3 Bounds {
            get { return bounds_; }
            set { bounds_ = value; }
        }

        /// <summary>Field number for the "polys" field.</summary>
        public const int PolysFieldNumber = 6;
        private static readonly Google.Protobuf.FieldCodec<NavPoly> _repeated_polys_codec
            = Google.Protobuf.FieldCodec.ForMessage(50u, NavPoly.Parser);
        private readonly Google.Protobuf.Collections.RepeatedField<NavPoly> polys_ = new Google.Protobuf.Collections.RepeatedField<NavPoly>();
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public Google.Protobuf.Collections.RepeatedField<NavPoly> Polys {
            get { return polys_; }
        }

        /// <summary>Field number for the "verts" field.</summary>
        public const int VertsFieldNumber = 7;
        private static readonly Google.Protobuf.FieldCodec<Vector3> _repeated_verts_codec
            = Google.Protobuf.FieldCodec.ForMessage(58u, Vector3.Parser);
        private readonly Google.Protobuf.Collections.RepeatedField<Vector3> verts_ = new Google.Protobuf.Collections.RepeatedField<Vector3>();
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public Google.Protobuf.Collections.RepeatedField<Vector3> Verts {
            get { return verts_; }
        }

        /// <summary>Field number for the "detailMeshes" field.</summary>
        public const int DetailMeshesFieldNumber = 8;
        private static readonly Google.Protobuf.FieldCodec<MeshData> _repeated_detailMeshes_codec
            = Google.Protobuf.FieldCodec.ForMessage(66u, MeshData.Parser);
        private readonly Google.Protobuf.Collections.RepeatedField<MeshData> detailMeshes_ = new Google.Protobuf.Collections.RepeatedField<MeshData>();
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public Google.Protobuf.Collections.RepeatedField<MeshData> DetailMeshes {
            get { return detailMeshes_; }
        }

        /// <summary>Field number for the "detailVerts" field.</summary>
        public const int DetailVertsFieldNumber = 9;
        private static readonly Google.Protobuf.FieldCodec<Vector3> _repeated_detailVerts_codec
            = Google.Protobuf.FieldCodec.ForMessage(74u, Vector3.Parser);
        private readonly Google.Protobuf.Collections.RepeatedField<Vector3> detailVerts_ = new Google.Protobuf.Collections.RepeatedField<Vector3>();
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public Google.Protobuf.Collections.RepeatedField<Vector3> DetailVerts {
            get { return detailVerts_; }
        }

        /// <summary>Field number for the "detailTris" field.</summary>
        public const int DetailTrisFieldNumber = 10;
        private static readonly Google.Protobuf.FieldCodec<TriangleData> _repeated_detailTris_codec
            = Google.Protobuf.FieldCodec.ForMessage(82u, TriangleData.Parser);
        private readonly Google.Protobuf.Collections.RepeatedField<TriangleData> detailTris_ = new Google.Protobuf.Collections.RepeatedField<TriangleData>();
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public Google.Protobuf.Collections.RepeatedField<TriangleData> DetailTris {
            get { return detailTris_; }
        }

        /// <summary>Field number for the "offMeshConnection" field.</summary>
        public const int OffMeshConnectionFieldNumber = 11;
        private static readonly Google.Protobuf.FieldCodec<global::Brivario.Map.Protocol.OffMeshConnection> _repeated_offMeshConnection_codec
            = Google.Protobuf.FieldCodec.ForMessage(90u, global::Brivario.Map.Protocol.OffMeshConnection.Parser);
        private readonly Google.Protobuf.Collections.RepeatedField<global::Brivario.Map.Protocol.OffMeshConnection> offMeshConnection_ = new Google.Protobuf.Collections.RepeatedField<global::Brivario.Map.Protocol.OffMeshConnection>();
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public Google.Protobuf.Collections.RepeatedField<global::Brivario.Map.Protocol.OffMeshConnection> OffMeshConnection {
            get { return offMeshConnection_; }
        }

        /// <summary>Field number for the "BVTree" field.</summary>
        public const int BVTreeFieldNumber = 12;
        private global::Brivario.Map.Protocol.BVTree bVTree_;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public global::Brivario.Map.Protocol.BVTree BVTree {
            get { return bVTree_; }
            set { bVTree_ = value; }
        }

        /// <summary>Field number for the "bvQuantFactor" field.</summary>
        public const int BvQuantFactorFieldNumber = 13;
        private float bvQuantFactor_;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public float BvQuantFactor {
            get { return bvQuantFactor_; }
            set { bvQuantFactor_ = value; }
        }

        /// <summary>Field number for the "bvNodeCount" field.</summary>
        public const int BvNodeCountFieldNumber = 14;
        private int bvNodeCount_;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public int BvNodeCount {
            get { return bvNodeCount_; }
            set { bvNodeCount_ = value; }
        }

        /// <summary>Field number for the "walkableClimb" field.</summary>
        public const int WalkableClimbFieldNumber = 15;
        private float walkableClimb_;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public float WalkableClimb {
            get { return walkableClimb_; }
            set { walkableClimb_ = value; }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override bool Equals(object other) {
            return ((System.IEquatable<NavTile>)this).Equals(other as NavTile);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        bool System.IEquatable<NavTile>.Equals(NavTile other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (!object.Equals(PolyId, other.PolyId)) return false;
            if (!object.Equals(Location, other.Location)) return false;
            if (Layer != other.Layer) return false;
            if (Salt != other.Salt) return false;
            if (!object.Equals(Bounds, other.Bounds)) return false;
            if (!polys_.Equals(other.polys_)) return false;
            if (!verts_.Equals(other.verts_)) return false;
            if (!detailMeshes_.Equals(other.detailMeshes_)) return false;
            if (!detailVerts_.Equals(other.detailVerts_)) return false;
            if (!detailTris_.Equals(other.detailTris_)) return false;
            if (!offMeshConnection_.Equals(other.offMeshConnection_)) return false;
            if (!object.Equals(BVTree, other.BVTree)) return false;
            if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(BvQuantFactor, other.BvQuantFactor)) return false;
            if (BvNodeCount != other.BvNodeCount) return false;
            if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(WalkableClimb, other.WalkableClimb)) return false;
            return object.Equals(_unknownFields, other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override int GetHashCode() {
            int hash = 1;
            if (polyId_ != null) hash ^= PolyId.GetHashCode();
            if (location_ != null) hash ^= Location.GetHashCode();
            if (Layer != 0) hash ^= Layer.GetHashCode();
            if (Salt != 0) hash ^= Salt.GetHashCode();
            if (bounds_ != null) hash ^= Bounds.GetHashCode();
            hash ^= polys_.GetHashCode();
            hash ^= verts_.GetHashCode();
            hash ^= detailMeshes_.GetHashCode();
            hash ^= detailVerts_.GetHashCode();
            hash ^= detailTris_.GetHashCode();
            hash ^= offMeshConnection_.GetHashCode();
            if (bVTree_ != null) hash ^= BVTree.GetHashCode();
            if (BvQuantFactor != 0F) hash ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(BvQuantFactor);
            if (BvNodeCount != 0) hash ^= BvNodeCount.GetHashCode();
            if (WalkableClimb != 0F) hash ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(WalkableClimb);
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override string ToString() {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void Google.Protobuf.IMessage.WriteTo(Google.Protobuf.CodedOutputStream output) {
            if (polyId_ != null) {
                output.WriteRawTag(10);
                output.WriteMessage(PolyId);
            }
            if (location_ != null) {
                output.WriteRawTag(18);
                output.WriteMessage(Location);
            }
            if (Layer != 0) {
                output.WriteRawTag(24);
                output.WriteInt32(Layer);
            }
            if (Salt != 0) {
                output.WriteRawTag(32);
                output.WriteInt32(Salt);
            }
            if (bounds_ != null) {
                output.WriteRawTag(42);
                output.WriteMessage(Bounds);
            }
            polys_.WriteTo(output, _repeated_polys_codec);
            verts_.WriteTo(output, _repeated_verts_codec);
            detailMeshes_.WriteTo(output, _repeated_detailMeshes_codec);
            detailVerts_.WriteTo(output, _repeated_detailVerts_codec);
            detailTris_.WriteTo(output, _repeated_detailTris_codec);
            offMeshConnection_.WriteTo(output, _repeated_offMeshConnection_codec);
            if (bVTree_ != null) {
                output.WriteRawTag(98);
                output.WriteMessage(BVTree);
            }
            if (BvQuantFactor != 0F) {
                output.WriteRawTag(109);
                output.WriteFloat(BvQuantFactor);
            }
            if (BvNodeCount != 0) {
                output.WriteRawTag(112);
                output.WriteInt32(BvNodeCount);
            }
            if (WalkableClimb != 0F) {
                output.WriteRawTag(125);
                output.WriteFloat(WalkableClimb);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        int Google.Protobuf.IMessage.CalculateSize() {
            int size = 0;
            if (polyId_ != null) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(PolyId);
            }
            if (location_ != null) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(Location);
            }
            if (Layer != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Layer);
            }
            if (Salt != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Salt);
            }
            if (bounds_ != null) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(Bounds);
            }
            size += polys_.CalculateSize(_repeated_polys_codec);
            size += verts_.CalculateSize(_repeated_verts_codec);
            size += detailMeshes_.CalculateSize(_repeated_detailMeshes_codec);
            size += detailVerts_.CalculateSize(_repeated_detailVerts_codec);
            size += detailTris_.CalculateSize(_repeated_detailTris_codec);
            size += offMeshConnection_.CalculateSize(_repeated_offMeshConnection_codec);
            if (bVTree_ != null) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(BVTree);
            }
            if (BvQuantFactor != 0F) {
                size += 1 + 4;
            }
            if (BvNodeCount != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(BvNodeCount);
            }
            if (WalkableClimb != 0F) {
                size += 1 + 4;
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void Google.Protobuf.IMessage<NavTile>.MergeFrom(NavTile other) {
            if (other == null) {
                return;
            }
            if (other.polyId_ != null) {
                if (polyId_ == null) {
                    PolyId = new NavPolyId();
                }
                Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom<NavPolyId>(PolyId, other.PolyId);
            }
            if (other.location_ != null) {
                if (location_ == null) {
                    Location = new Vector2i();
                }
                Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom<Vector2i>(Location, other.Location);
            }
            if (other.Layer != 0) {
                Layer = other.Layer;
            }
            if (other.Salt != 0) {
                Salt = other.Salt;
            }
            if (other.bounds_ != null) {
                if (bounds_ == null) {
                    Bounds = new BBox3();
                }
                Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom<BBox3>(Bounds, other.Bounds);
            }
            polys_.Add(other.polys_);
            verts_.Add(other.verts_);
            detailMeshes_.Add(other.detailMeshes_);
            detailVerts_.Add(other.detailVerts_);
            detailTris_.Add(other.detailTris_);
            offMeshConnection_.Add(other.offMeshConnection_);
            if (other.bVTree_ != null) {
                if (bVTree_ == null) {
                    BVTree = new global::Brivario.Map.Protocol.BVTree();
                }
                Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom<global::Brivario.Map.Protocol.BVTree>(BVTree, other.BVTree);
            }
            if (other.BvQuantFactor != 0F) {
                BvQuantFactor = other.BvQuantFactor;
            }
            if (other.BvNodeCount != 0) {
                BvNodeCount = other.BvNodeCount;
            }
            if (other.WalkableClimb != 0F) {
                WalkableClimb = other.WalkableClimb;
            }
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void Google.Protobuf.IMessage.MergeFrom(Google.Protobuf.CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 10: {
                        if (polyId_ == null) {
                            PolyId = new NavPolyId();
                        }
                        input.ReadMessage(PolyId);
                        break;
                    }
                    case 18: {
                        if (location_ == null) {
                            Location = new Vector2i();
                        }
                        input.ReadMessage(Location);
                        break;
                    }
                    case 24: {
                        Layer = input.ReadInt32();
                        break;
                    }
                    case 32: {
                        Salt = input.ReadInt32();
                        break;
                    }
                    case 42: {
                        if (bounds_ == null) {
                            Bounds = new BBox3();
                        }
                        input.ReadMessage(Bounds);
                        break;
                    }
                    case 50: {
                        polys_.AddEntriesFrom(input, _repeated_polys_codec);
                        break;
                    }
                    case 58: {
                        verts_.AddEntriesFrom(input, _repeated_verts_codec);
                        break;
                    }
                    case 66: {
                        detailMeshes_.AddEntriesFrom(input, _repeated_detailMeshes_codec);
                        break;
                    }
                    case 74: {
                        detailVerts_.AddEntriesFrom(input, _repeated_detailVerts_codec);
                        break;
                    }
                    case 82: {
                        detailTris_.AddEntriesFrom(input, _repeated_detailTris_codec);
                        break;
                    }
                    case 90: {
                        offMeshConnection_.AddEntriesFrom(input, _repeated_offMeshConnection_codec);
                        break;
                    }
                    case 98: {
                        if (bVTree_ == null) {
                            BVTree = new global::Brivario.Map.Protocol.BVTree();
                        }
                        input.ReadMessage(BVTree);
                        break;
                    }
                    case 109: {
                        BvQuantFactor = input.ReadFloat();
                        break;
                    }
                    case 112: {
                        BvNodeCount = input.ReadInt32();
                        break;
                    }
                    case 125: {
                        WalkableClimb = input.ReadFloat();
                        break;
                    }
                }
            }
        }
    }
}
