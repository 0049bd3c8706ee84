/*
 * Wraps a FlatBuffers table whose one field is a vector of 12-byte inline MapCastleData structs,
 * read straight from a shared ByteBuffer by offset arithmetic. Reading starts with
 * GetRootAsMapCastleDatas, which finds the table and hands it to __assign; MapCastleDataList and
 * MapCastleDataListLength then look up the field through the table's vtable. Building runs the
 * other way: a caller fills the vector with StartMapCastleDataListVector and ends it on the
 * builder, then wraps it with CreateMapCastleDatas or with Start/Add/End. The result is finished
 * with one of the two Finish helpers before it can be read back.
 */
namespace Game.FlatBuffer.Types
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct MapCastleDatas : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static MapCastleDatas GetRootAsMapCastleDatas(ByteBuffer _bb) { return GetRootAsMapCastleDatas(_bb, new MapCastleDatas()); }
  /// <summary>
  /// The int at the buffer's Position is a relative offset to the root table, so adding Position
  /// gives the absolute table start. For example, with Position 0 and a stored value of 12, the
  /// table begins at byte 12.
  /// </summary>
  public static MapCastleDatas GetRootAsMapCastleDatas(ByteBuffer _bb, MapCastleDatas obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public MapCastleDatas __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Vtable slot 4 is field 0, and an offset of 0 means the field was never written, so null is
  /// returned. Element j sits at the vector start plus j * 12 because each struct is stored inline
  /// at 12 bytes. j is not checked and must be below MapCastleDataListLength.
  /// </summary>
  public MapCastleData? MapCastleDataList(int j) { int o = __p.__offset(4); return o != 0 ? (MapCastleData?)(new MapCastleData()).__assign(__p.__vector(o) + j * 12, __p.bb) : null; }
  /// <summary>
  /// Returns 0 when the field is absent, so an empty vector and a missing vector look the same.
  /// </summary>
  public int MapCastleDataListLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
  public static Offset<MapCastleDatas> CreateMapCastleDatas(FlatBufferBuilder builder,
      VectorOffset map_castle_data_listOffset = default(VectorOffset)) {
    // The vector offset must already be finished before this call, because FlatBufferBuilder does
    // not allow nested objects to be built while a table is open.
    builder.StartTable(1);
    MapCastleDatas.AddMapCastleDataList(builder, map_castle_data_listOffset);
    return MapCastleDatas.EndMapCastleDatas(builder);
  }

  public static void StartMapCastleDatas(FlatBufferBuilder builder) { builder.StartTable(1); }
  /// <summary>
  /// Passing 0 as the default means an unset VectorOffset (value 0) is not written, and the field
  /// then reads back as absent.
  /// </summary>
  public static void AddMapCastleDataList(FlatBufferBuilder builder, VectorOffset mapCastleDataListOffset) { builder.AddOffset(0, mapCastleDataListOffset.Value, 0); }
  /// <summary>
  /// Each element is 12 bytes with 4-byte alignment. The caller writes numElems structs and then
  /// ends the vector on the builder to get the VectorOffset.
  /// </summary>
  public static void StartMapCastleDataListVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(12, numElems, 4); }
  public static Offset<MapCastleDatas> EndMapCastleDatas(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<MapCastleDatas>(o);
  }
  /// <summary>
  /// Writes the root offset that GetRootAsMapCastleDatas later reads at the buffer's Position.
  /// </summary>
  public static void FinishMapCastleDatasBuffer(FlatBufferBuilder builder, Offset<MapCastleDatas> offset) { builder.Finish(offset.Value); }
  /// <summary>
  /// Puts a 4-byte length in front of the root offset. A reader must move Position past that length
  /// before calling GetRootAsMapCastleDatas, which reads the root offset at Position.
  /// </summary>
  public static void FinishSizePrefixedMapCastleDatasBuffer(FlatBufferBuilder builder, Offset<MapCastleDatas> offset) { builder.FinishSizePrefixed(offset.Value); }
}


}
