/*
 * A message that stores a tiled navigation mesh as an optional origin vector, four float settings
 * and a list of NavTile messages, in the Google.Protobuf wire format. WriteTo, CalculateSize and
 * the stream MergeFrom read and write the same private fields under the same tags, so a change to
 * one of them must be made in all three. CalculateSize has to match the bytes WriteTo emits. Tags
 * the reader does not recognise are kept in _unknownFields, and WriteTo writes them back out.
 * Parser builds an empty instance and fills it through the stream MergeFrom.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Brivario.Map.Protocol {

public sealed class TiledNavMesh : pb::IMessage<TiledNavMesh>, global::System.IEquatable<TiledNavMesh> {

  #region Fields
  public const int OriginFieldNumber = 1;
  /// <summary>
  /// A null origin_ means the field is absent: it is then skipped by WriteTo, CalculateSize and
  /// GetHashCode.
  /// </summary>
  private Vector3 origin_;

  public const int TileWidthFieldNumber = 2;
  private float tileWidth_;

  public const int TileHeightFieldNumber = 3;
  private float tileHeight_;

  public const int MaxTilesFieldNumber = 4;
  private float maxTiles_;

  public const int MaxPolysFieldNumber = 5;
  private float maxPolys_;

  public const int TilesFieldNumber = 6;
  /// <summary>
  /// The list is created once and is never null, so an empty mesh serializes no tiles rather than
  /// failing.
  /// </summary>
  private readonly pbc::RepeatedField<global::Brivario.Map.Protocol.NavTile> tiles_ = new pbc::RepeatedField<global::Brivario.Map.Protocol.NavTile>();
  /// <summary>
  /// Stays null until the input contains a tag this message does not handle.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  #endregion

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<TiledNavMesh> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::Brivario.Map.Protocol.NavMeshDataReflection.Descriptor.MessageTypes[15]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public TiledNavMesh() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public TiledNavMesh(TiledNavMesh other) : this() {
    // The clones give the copy its own Origin, tile list and unknown fields, so edits to the copy
    // do not reach the source.
    origin_ = other.origin_ != null ? pb::Compatibility.ProtobufExtensions.Clone<Vector3>(other.origin_) : null;
    tileWidth_ = other.tileWidth_;
    tileHeight_ = other.tileHeight_;
    maxTiles_ = other.maxTiles_;
    maxPolys_ = other.maxPolys_;
    tiles_ = other.tiles_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  TiledNavMesh pb::IDeepCloneable<TiledNavMesh>.Clone() {
    return new TiledNavMesh(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public Vector3 Origin {
    get { return origin_; }
    set { origin_ = value;}
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public float TileWidth {
    get { return tileWidth_; }
    set { tileWidth_ = value;}
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public float TileHeight {
    get { return tileHeight_; }
    set { tileHeight_ = value;}
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public float MaxTiles {
    get { return maxTiles_; }
    set { maxTiles_ = value;}
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public float MaxPolys {
    get { return maxPolys_; }
    set { maxPolys_ = value;}
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<global::Brivario.Map.Protocol.NavTile> Tiles {
    get { return tiles_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) {
    return ((global::System.IEquatable<TiledNavMesh>)this).Equals(other as TiledNavMesh);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  bool global::System.IEquatable<TiledNavMesh>.Equals(TiledNavMesh other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two null origins as equal and calls Vector3's own equality otherwise.
    if (!object.Equals(Origin, other.Origin)) return false;
    // The comparison is on the float's bits, so two NaNs with the same bit pattern are equal,
    // while 0.0 and -0.0 are not.
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(TileWidth, other.TileWidth)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(TileHeight, other.TileHeight)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(MaxTiles, other.MaxTiles)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(MaxPolys, other.MaxPolys)) return false;
    if(!tiles_.Equals(other.tiles_)) return false;
    return object.Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {
    // Each field is XORed in only when it holds a non-default value, the same rule WriteTo uses
    // for deciding what to write.
    int hash = 1;
    if (origin_ != null) hash ^= Origin.GetHashCode();
    if (TileWidth != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(TileWidth);
    if (TileHeight != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(TileHeight);
    if (MaxTiles != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(MaxTiles);
    if (MaxPolys != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(MaxPolys);
    hash ^= tiles_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
    // Fields are written in field-number order, and zero floats or a null origin are left out.
    if (origin_ != null) {
      // A tag is the field number shifted left by 3 plus the wire type: 1<<3 | 2
      // (length-delimited) = 10.
      output.WriteRawTag(10);
      output.WriteMessage(Origin);
    }
    if (TileWidth != 0F) {
      // 2<<3 | 5 (fixed 32-bit) = 21; TileHeight, MaxTiles and MaxPolys follow the same rule,
      // giving 29, 37 and 45.
      output.WriteRawTag(21);
      output.WriteFloat(TileWidth);
    }
    if (TileHeight != 0F) {
      output.WriteRawTag(29);
      output.WriteFloat(TileHeight);
    }
    if (MaxTiles != 0F) {
      output.WriteRawTag(37);
      output.WriteFloat(MaxTiles);
    }
    if (MaxPolys != 0F) {
      output.WriteRawTag(45);
      output.WriteFloat(MaxPolys);
    }
    // Each tile is written as its own entry with tag 50, and an empty list writes nothing.
    tiles_.WriteTo(output, _repeated_tiles_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  int pb::IMessage.CalculateSize() {
    int size = 0;
    if (origin_ != null) {
      // One byte for tag 10, plus the nested message's size including its length prefix.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Origin);
    }
    if (TileWidth != 0F) {
      // One tag byte plus four bytes for a fixed-width float: 5 bytes per float that is set.
      size += 1 + 4;
    }
    if (TileHeight != 0F) {
      size += 1 + 4;
    }
    if (MaxTiles != 0F) {
      size += 1 + 4;
    }
    if (MaxPolys != 0F) {
      size += 1 + 4;
    }
    size += tiles_.CalculateSize(_repeated_tiles_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage<TiledNavMesh>.MergeFrom(TiledNavMesh other) {
    // A null source leaves this message unchanged.
    if (other == null) {
      return;
    }
    // The origin is merged field by field into the existing Vector3 rather than replaced, and one
    // is created first if this message has none.
    if (other.origin_ != null) {
      if (origin_ == null) {
        Origin = new global::Brivario.Map.Protocol.Vector3();
      }
      pb::Compatibility.ProtobufExtensions.MergeFrom<Vector3>(Origin, other.Origin);
    }
    // A zero in the source cannot clear a value here, because only non-zero floats are copied
    // over.
    if (other.TileWidth != 0F) {
      TileWidth = other.TileWidth;
    }
    if (other.TileHeight != 0F) {
      TileHeight = other.TileHeight;
    }
    if (other.MaxTiles != 0F) {
      MaxTiles = other.MaxTiles;
    }
    if (other.MaxPolys != 0F) {
      MaxPolys = other.MaxPolys;
    }
    // Tiles are appended, not replaced: 2 tiles here merged with 3 in other gives 5.
    tiles_.Add(other.tiles_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognised tags are stored rather than dropped, so writing the message again keeps
          // them.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          // If field 1 appears more than once, each later occurrence merges into the same Origin.
          if (origin_ == null) {
            Origin = new global::Brivario.Map.Protocol.Vector3();
          }
          input.ReadMessage(Origin);
          break;
        }
        case 21: {
          // If the same float field appears twice, the last value read wins.
          TileWidth = input.ReadFloat();
          break;
        }
        case 29: {
          TileHeight = input.ReadFloat();
          break;
        }
        case 37: {
          MaxTiles = input.ReadFloat();
          break;
        }
        case 45: {
          MaxPolys = input.ReadFloat();
          break;
        }
        case 50: {
          // Each tag-50 occurrence appends one NavTile parsed by the codec.
          tiles_.AddEntriesFrom(input, _repeated_tiles_codec);
          break;
        }
      }
    }
  }
  private static readonly pb::MessageParser<TiledNavMesh> _parser = new pb::MessageParser<TiledNavMesh>(() => new TiledNavMesh());
  /// <summary>
  /// The codec's tag 50 is 6&lt;&lt;3 | 2, the length-delimited form for field 6.
  /// </summary>
  private static readonly pb::FieldCodec<global::Brivario.Map.Protocol.NavTile> _repeated_tiles_codec
      = pb::FieldCodec.ForMessage(50, global::Brivario.Map.Protocol.NavTile.Parser);
}

}
