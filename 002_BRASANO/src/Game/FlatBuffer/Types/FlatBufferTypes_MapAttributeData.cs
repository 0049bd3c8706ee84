/*
 * Lays out and reads three fixed-size map records (attribute, block and castle) in FlatBuffers
 * byte buffers, and two root tables that each hold one vector of attribute or block records. Each
 * reader is a value struct bound to a ByteBuffer and a start position through __assign, and reads
 * each field at a fixed byte offset from that position. Writing goes through FlatBufferBuilder,
 * which fills the buffer from the end backward. A caller starts a vector, puts each record with
 * its Create method, ends the vector, and then wraps the vector offset in a table before finishing
 * the buffer. Reading starts at GetRootAs, which follows the root offset to the table.
 */
namespace Game.FlatBuffer.Types
{
    using global::Google.FlatBuffers;

    /// <summary>
    /// Two-byte record with one-byte alignment: Type at byte 0 and ClimateType at byte 1.
    /// </summary>
    public struct MapAttributeData : IFlatbufferObject
    {
        private Struct __p;
        public ByteBuffer ByteBuffer { get { return __p.bb; } }
        public void __init(int _i, ByteBuffer _bb)
        {
            // Struct only remembers the buffer and position, so reads always see the current bytes
            // at that position.
            __p = new Struct(_i, _bb);
        }

        public MapAttributeData __assign(int _i, ByteBuffer _bb)
        {
            __init(_i, _bb);
            return this;
        }

        public byte Type { get { return __p.bb.Get(__p.bb_pos + 0); } }
        public byte ClimateType { get { return __p.bb.Get(__p.bb_pos + 1); } }

        /// <summary>
        /// Prep(1, 2) reserves the two bytes. Because the builder writes backward, ClimateType is
        /// put first and Type last, which leaves Type at the lower address (byte 0) as the getters
        /// expect.
        /// </summary>
        public static Offset<MapAttributeData> CreateMapAttributeData(FlatBufferBuilder builder, byte Type, byte ClimateType)
        {
            builder.Prep(1, 2);
            builder.PutByte(ClimateType);
            builder.PutByte(Type);
            return new Offset<MapAttributeData>(builder.Offset);
        }
    };

    /// <summary>
    /// Root table whose only field, in slot 0 (vtable offset 4), is a vector of two-byte
    /// MapAttributeData records stored inline.
    /// </summary>
    public struct MapAttributeDatas : IFlatbufferObject
    {
        private Table __p;
        public ByteBuffer ByteBuffer { get { return __p.bb; } }
        public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
        public static MapAttributeDatas GetRootAsMapAttributeDatas(ByteBuffer _bb) { return GetRootAsMapAttributeDatas(_bb, new MapAttributeDatas()); }
        /// <summary>
        /// The first four bytes at Position hold the root table's offset relative to Position. For
        /// example, Position 0 holding 12 puts the table at byte 12.
        /// </summary>
        public static MapAttributeDatas GetRootAsMapAttributeDatas(ByteBuffer _bb, MapAttributeDatas obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
        public void __init(int _i, ByteBuffer _bb)
        {
            __p = new Table(_i, _bb);
        }

        public MapAttributeDatas __assign(int _i, ByteBuffer _bb)
        {
            __init(_i, _bb);
            return this;
        }

        public MapAttributeData? MapAttributeDataList(int j)
        {
            int o = __p.__offset(4);
            // Records are stored back to back, so element j starts j * 2 bytes after the vector
            // data; j = 3 starts at byte 6. j is not checked against MapAttributeDataListLength,
            // so callers must keep 0 <= j < length. The result is null when the table has no
            // vector field.
            return o != 0 ? (MapAttributeData?)(new MapAttributeData()).__assign(__p.__vector(o) + j * 2, __p.bb) : null;
        }

        public int MapAttributeDataListLength
        {
            get
            {
                int o = __p.__offset(4);
                // An absent field reads as length 0, so a loop bounded by this length stays safe
                // when the table has no list.
                return o != 0 ? __p.__vector_len(o) : 0;
            }
        }

        public static Offset<MapAttributeDatas> CreateMapAttributeDatas(FlatBufferBuilder builder,
            VectorOffset map_attribute_data_listOffset = default(VectorOffset))
        {
            // The vector must already be finished before the table is started, because the builder
            // cannot build a vector while a table is open. With the default VectorOffset of 0,
            // AddOffset leaves the field out and readers see no list.
            builder.StartTable(1);
            MapAttributeDatas.AddMapAttributeDataList(builder, map_attribute_data_listOffset);
            return MapAttributeDatas.EndMapAttributeDatas(builder);
        }

        public static void StartMapAttributeDatas(FlatBufferBuilder builder) { builder.StartTable(1); }
        public static void AddMapAttributeDataList(FlatBufferBuilder builder, VectorOffset mapAttributeDataListOffset) { builder.AddOffset(0, mapAttributeDataListOffset.Value, 0); }
        /// <summary>
        /// Element size is 2 and alignment is 1. The caller then calls CreateMapAttributeData
        /// numElems times in reverse order, since the builder prepends, and ends the vector to get
        /// the VectorOffset.
        /// </summary>
        public static void StartMapAttributeDataListVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(2, numElems, 1); }
        public static Offset<MapAttributeDatas> EndMapAttributeDatas(FlatBufferBuilder builder)
        {
            int o = builder.EndTable();
            return new Offset<MapAttributeDatas>(o);
        }
        public static void FinishMapAttributeDatasBuffer(FlatBufferBuilder builder, Offset<MapAttributeDatas> offset) { builder.Finish(offset.Value); }
        /// <summary>
        /// The size-prefixed form writes a four-byte length before the root offset, so a reader
        /// must skip that prefix before calling GetRootAsMapAttributeDatas.
        /// </summary>
        public static void FinishSizePrefixedMapAttributeDatasBuffer(FlatBufferBuilder builder, Offset<MapAttributeDatas> offset) { builder.FinishSizePrefixed(offset.Value); }
    };

    /// <summary>
    /// Ten-byte record with two-byte alignment. Spawn sits at byte 2 so that the ushort is aligned;
    /// each bool takes a whole byte, and any nonzero byte reads as true.
    /// </summary>
    public struct MapBlockData : IFlatbufferObject
    {
        private Struct __p;
        public ByteBuffer ByteBuffer { get { return __p.bb; } }
        public void __init(int _i, ByteBuffer _bb)
        {
            __p = new Struct(_i, _bb);
        }

        public MapBlockData __assign(int _i, ByteBuffer _bb)
        {
            __init(_i, _bb);
            return this;
        }

        public byte Realm { get { return __p.bb.Get(__p.bb_pos + 0); } }
        public byte BornOrder { get { return __p.bb.Get(__p.bb_pos + 1); } }
        public ushort Spawn { get { return __p.bb.GetUshort(__p.bb_pos + 2); } }
        public byte Type { get { return __p.bb.Get(__p.bb_pos + 4); } }
        public bool CannotRandomTeleport { get { return 0 != __p.bb.Get(__p.bb_pos + 5); } }
        public bool CannotTeleport { get { return 0 != __p.bb.Get(__p.bb_pos + 6); } }
        public bool CannotSpawn { get { return 0 != __p.bb.Get(__p.bb_pos + 7); } }
        public byte ClimateType { get { return __p.bb.Get(__p.bb_pos + 8); } }
        public bool EmpireArea { get { return 0 != __p.bb.Get(__p.bb_pos + 9); } }

        public static Offset<MapBlockData> CreateMapBlockData(FlatBufferBuilder builder, byte Realm, byte BornOrder, ushort Spawn, byte Type, bool CannotRandomTeleport, bool CannotTeleport, bool CannotSpawn, byte ClimateType, bool EmpireArea)
        {
            // Fields are put in reverse layout order (EmpireArea at byte 9 down to Realm at byte
            // 0). The ushort lands on bytes 2 and 3 only because Prep aligned the record to 2.
            builder.Prep(2, 10);
            builder.PutBool(EmpireArea);
            builder.PutByte(ClimateType);
            builder.PutBool(CannotSpawn);
            builder.PutBool(CannotTeleport);
            builder.PutBool(CannotRandomTeleport);
            builder.PutByte(Type);
            builder.PutUshort(Spawn);
            builder.PutByte(BornOrder);
            builder.PutByte(Realm);
            return new Offset<MapBlockData>(builder.Offset);
        }
    };

    public struct MapBlockDatas : IFlatbufferObject
    {
        private Table __p;
        public ByteBuffer ByteBuffer { get { return __p.bb; } }
        public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
        public static MapBlockDatas GetRootAsMapBlockDatas(ByteBuffer _bb) { return GetRootAsMapBlockDatas(_bb, new MapBlockDatas()); }
        public static MapBlockDatas GetRootAsMapBlockDatas(ByteBuffer _bb, MapBlockDatas obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
        public void __init(int _i, ByteBuffer _bb)
        {
            __p = new Table(_i, _bb);
        }

        public MapBlockDatas __assign(int _i, ByteBuffer _bb)
        {
            __init(_i, _bb);
            return this;
        }

        public MapBlockData? MapBlockDataList(int j)
        {
            int o = __p.__offset(4);
            // The stride is the record size of 10 bytes, so element 2 starts at byte 20 of the
            // vector data. The same index rules apply as for the attribute list.
            return o != 0 ? (MapBlockData?)(new MapBlockData()).__assign(__p.__vector(o) + j * 10, __p.bb) : null;
        }

        public int MapBlockDataListLength
        {
            get
            {
                int o = __p.__offset(4);
                return o != 0 ? __p.__vector_len(o) : 0;
            }
        }

        public static Offset<MapBlockDatas> CreateMapBlockDatas(FlatBufferBuilder builder,
            VectorOffset map_block_data_listOffset = default(VectorOffset))
        {
            builder.StartTable(1);
            MapBlockDatas.AddMapBlockDataList(builder, map_block_data_listOffset);
            return MapBlockDatas.EndMapBlockDatas(builder);
        }

        public static void StartMapBlockDatas(FlatBufferBuilder builder) { builder.StartTable(1); }
        public static void AddMapBlockDataList(FlatBufferBuilder builder, VectorOffset mapBlockDataListOffset) { builder.AddOffset(0, mapBlockDataListOffset.Value, 0); }
        /// <summary>
        /// Element size 10 and alignment 2 must match Prep(2, 10) in CreateMapBlockData, or records
        /// would be misread.
        /// </summary>
        public static void StartMapBlockDataListVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(10, numElems, 2); }
        public static Offset<MapBlockDatas> EndMapBlockDatas(FlatBufferBuilder builder)
        {
            int o = builder.EndTable();
            return new Offset<MapBlockDatas>(o);
        }
        public static void FinishMapBlockDatasBuffer(FlatBufferBuilder builder, Offset<MapBlockDatas> offset) { builder.Finish(offset.Value); }
        public static void FinishSizePrefixedMapBlockDatasBuffer(FlatBufferBuilder builder, Offset<MapBlockDatas> offset) { builder.FinishSizePrefixed(offset.Value); }
    };

    /// <summary>
    /// Twelve-byte record with four-byte alignment: Id at bytes 0 and 1, Type at byte 2, one
    /// padding byte at 3, PositionX at 4 and PositionY at 8.
    /// </summary>
    public struct MapCastleData : IFlatbufferObject
    {
        private Struct __p;
        public ByteBuffer ByteBuffer { get { return __p.bb; } }
        public void __init(int _i, ByteBuffer _bb)
        {
            __p = new Struct(_i, _bb);
        }

        public MapCastleData __assign(int _i, ByteBuffer _bb)
        {
            __init(_i, _bb);
            return this;
        }

        public ushort Id { get { return __p.bb.GetUshort(__p.bb_pos + 0); } }
        public byte Type { get { return __p.bb.Get(__p.bb_pos + 2); } }
        public float PositionX { get { return __p.bb.GetFloat(__p.bb_pos + 4); } }
        public float PositionY { get { return __p.bb.GetFloat(__p.bb_pos + 8); } }

        public static Offset<MapCastleData> CreateMapCastleData(FlatBufferBuilder builder, ushort Id, byte Type, float PositionX, float PositionY)
        {
            builder.Prep(4, 12);
            builder.PutFloat(PositionY);
            builder.PutFloat(PositionX);
            // The pad byte fills byte 3 so that PositionX starts on a four-byte boundary; the
            // bytes written afterward, Type and Id, take bytes 2, 0 and 1.
            builder.Pad(1);
            builder.PutByte(Type);
            builder.PutUshort(Id);
            return new Offset<MapCastleData>(builder.Offset);
        }
    };
}
