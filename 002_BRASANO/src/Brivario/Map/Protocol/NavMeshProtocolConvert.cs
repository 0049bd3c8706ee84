/*
 * Converts between SharpNav's TiledNavMesh and its protobuf counterpart in both directions.
 * ConverToProtocol copies the mesh header and then every tile, together with the reference
 * returned by GetTileRef. ConvertToNav rebuilds a SharpNav mesh from the same header and re-adds
 * each tile at its stored reference. Plain numbers and vectors are copied field by field. Area
 * ids, poly types and link sides are stored as single bytes. Poly tags and the off-mesh Flags,
 * Side and Tag values travel as BinaryFormatter payloads inside ByteStrings.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Google.Protobuf;
using SharpNav;
using SharpNav.Pathfinding;
using Brivario.Map;

namespace Brivario.Map.Protocol
{
    public class NavMeshProtocolConvert
    {
        public TiledNavMesh ConverToProtocol(SharpNav.TiledNavMesh mesh)
        {
            TiledNavMesh tiledNavMesh = new TiledNavMesh()
            {
                Origin = NavVector3ToProtocol(mesh.Origin),
                TileWidth = mesh.TileWidth,
                TileHeight = mesh.TileHeight,
                MaxTiles = mesh.MaxTiles,
                MaxPolys = mesh.MaxPolys
            };

            foreach (var tile in mesh.Tiles)
            {
                // The tile reference is stored with the tile so that loading can add the tile back
                // at the same reference.
                SharpNav.Pathfinding.NavPolyId tileRef = mesh.GetTileRef(tile);
                Brivario.Map.Protocol.NavTile protocolTile = NavTileToProtocol(tile, tileRef);
                tiledNavMesh.Tiles.Add(protocolTile);
            }

            return tiledNavMesh;
        }

        public SharpNav.TiledNavMesh ConvertToNav(string path, TiledNavMesh tileNavMesh)
        {
            SharpNav.Geometry.Vector3 origin = ProtocolToVector3(tileNavMesh.Origin);

            float tileWidth = tileNavMesh.TileWidth;
            float tileHeight = tileNavMesh.TileHeight;
            int maxTiles = (int) tileNavMesh.MaxTiles;
            int maxPolys = (int) tileNavMesh.MaxPolys;


            // The mesh must exist before any tile is built, because ProtocolToNavTile needs its
            // IdManager.
            SharpNav.TiledNavMesh navMesh =new SharpNav.TiledNavMesh(origin, tileWidth, tileHeight, maxTiles, maxPolys);

            foreach (Brivario.Map.Protocol.NavTile navTile in tileNavMesh.Tiles)
            {
                SharpNav.Pathfinding.NavPolyId refId;
                // The tile is created against this mesh's IdManager. The stored reference comes
                // back through refId and is passed to AddTileAt, so tiles keep their saved
                // references.
                SharpNav.Pathfinding.NavTile tempNavTile = ProtocolToNavTile(navTile, navMesh.IdManager, out refId);
                navMesh.AddTileAt(tempNavTile, refId);
            }

            return navMesh;
        }

        private SharpNav.Geometry.Vector3 ProtocolToVector3(Brivario.Map.Protocol.Vector3 protocol)
        {
            return new SharpNav.Geometry.Vector3(protocol.X, protocol.Y, protocol.Z);
        }

        private SharpNav.Geometry.BBox3 ProtocolToBBox3(Brivario.Map.Protocol.BBox3 protocol)
        {
            return new SharpNav.Geometry.BBox3()
            {
                Min = new SharpNav.Geometry.Vector3(ProtocolToVector3(protocol.Min)),
                Max = new SharpNav.Geometry.Vector3(ProtocolToVector3(protocol.Max))
            };
        }

        private SharpNav.Area ProtocolToArea(Brivario.Map.Protocol.Area protocol)
        {
            // AreaToProtocol writes exactly one byte, and only that first byte is read back. An
            // empty Id has no first byte, so indexing it throws.
            return new SharpNav.Area(protocol.Id.ToByteArray()[0]);
        }

        private SharpNav.Pathfinding.Link ProtocolToLink(Brivario.Map.Protocol.Link protocol)
        {
            return new SharpNav.Pathfinding.Link()
            {
                Reference = new SharpNav.Pathfinding.NavPolyId(protocol.Reference.Bits),
                Side = (BoundarySide) protocol.Side.ToByteArray()[0],
                Edge = protocol.Edge,
                BMin = protocol.BMin,
                BMax = protocol.BMax,
            };
        }

        private SharpNav.Pathfinding.NavPoly ProtocolToNavPoly(Brivario.Map.Protocol.NavPoly protocol)
        {
            SharpNav.Pathfinding.NavPoly navPoly = new SharpNav.Pathfinding.NavPoly()
            {
                PolyType = (NavPolyType)(byte)protocol.PolyType
            };
            
            for (int i = 0; i < protocol.Links.Count; i++)
            {
                SharpNav.Pathfinding.Link link = ProtocolToLink(protocol.Links[i]);
                navPoly.Links.Add(link);
            }

            // The array is sized from the stored list. VertCount is restored separately further
            // down from its own field.
            navPoly.Verts = new int[protocol.Verts.Count];

            for (int i = 0; i < protocol.Verts.Count; i++)
            {
                navPoly.Verts[i] = protocol.Verts[i];
            }

            navPoly.Neis = new int[protocol.Neis.Count];

            for (int i = 0; i < protocol.Neis.Count; i++)
            {
                navPoly.Neis[i] = protocol.Neis[i];
            }

            // NavPolyToProtocol leaves Tag unset for a null tag, and protobuf reads an unset bytes
            // field as empty. In that case Tag stays at its default here.
            if (protocol.Tag != null && !protocol.Tag.IsEmpty)
            {
                BinaryFormatter formatter = new BinaryFormatter();
                using (MemoryStream memoryStream = new MemoryStream(protocol.Tag.ToByteArray()))
                {
                    navPoly.Tag = formatter.Deserialize(memoryStream);
                }
            }

            // The stored field is named VerCount. It maps to VertCount.
            navPoly.VertCount = protocol.VerCount;
            navPoly.Area = ProtocolToArea(protocol.Area);
            return navPoly;
        }

        private SharpNav.PolyMeshDetail.MeshData ProtocolToMeshData(Brivario.Map.Protocol.MeshData protocol)
        {
            return new SharpNav.PolyMeshDetail.MeshData()
            {
                VertexIndex = protocol.VertexIndex,
                VertexCount = protocol.VertexCount,
                TriangleIndex = protocol.TriangleIndex,
                TriangleCount = protocol.TriangleCount
            };
        }

        private SharpNav.PolyMeshDetail.TriangleData ProtocolToTriangleData(Brivario.Map.Protocol.TriangleData protocol)
        {
            return   new  SharpNav.PolyMeshDetail.TriangleData()
            {
                VertexHash0 = protocol.VertexHash0,
                VertexHash1 = protocol.VertexHash1,
                VertexHash2 = protocol.VertexHash2,
                Flags = protocol.Flags                
            };
        }

        private SharpNav.Pathfinding.OffMeshConnection ProtocolToOffMeshConnection(Brivario.Map.Protocol.OffMeshConnection protocol)
        {
            return new SharpNav.Pathfinding.OffMeshConnection()
            {
                Pos0 = ProtocolToVector3(protocol.Pos0),
                Pos1 = ProtocolToVector3(protocol.Pos1),
                Radius = protocol.Raduis,
                Poly = protocol.Poly,
                Flags = (OffMeshConnectionFlags) ByteStringToObject(protocol.Flags),
                Side = (BoundarySide) ByteStringToObject(protocol.Side),
                Tag = ByteStringToObject(protocol.Tag),
            };
        }

        private SharpNav.PolyVertex ProtocolToPolyVertex(Brivario.Map.Protocol.PolyVertex protocol)
        {
            return new SharpNav.PolyVertex(protocol.X, protocol.Y, protocol.Z);
        }

        private SharpNav.PolyBounds ProtocolToPolyBounds(Brivario.Map.Protocol.PolyBounds protocol)
        {
            return new SharpNav.PolyBounds()
            {
                Max = ProtocolToPolyVertex(protocol.Max),
                Min = ProtocolToPolyVertex(protocol.Min)
            };
        }

        private SharpNav.Collections.BVTree.Node ProtocolToNode(Brivario.Map.Protocol.Node protocol)
        {
            return new SharpNav.Collections.BVTree.Node()
            {
                Bounds = ProtocolToPolyBounds(protocol.Bounds),
                Index = protocol.Index
            };
        }

        private SharpNav.Pathfinding.NavTile ProtocolToNavTile(Brivario.Map.Protocol.NavTile protocol, NavPolyIdManager manager, out SharpNav.Pathfinding.NavPolyId refId)
        {
            // The stored bits rebuild the tile's reference id, which is used both to construct the
            // tile and as the out value.
            refId = new SharpNav.Pathfinding.NavPolyId(protocol.PolyId.Bits);
            SharpNav.Geometry.Vector2i location = new SharpNav.Geometry.Vector2i(protocol.Location.X, protocol.Location.Y);
            int layer = protocol.Layer;
            SharpNav.Pathfinding.NavTile tile = new SharpNav.Pathfinding.NavTile(location, layer, manager, refId);
            tile.Salt = protocol.Salt;
            tile.Bounds = ProtocolToBBox3(protocol.Bounds);
            tile.Polys = new SharpNav.Pathfinding.NavPoly[protocol.Polys.Count];
            for (int i = 0; i < tile.Polys.Length; i++)
            {
                tile.Polys[i] = ProtocolToNavPoly(protocol.Polys[i]);
            }

            // Every stored poly was written from the Polys array, so the count is set to the array
            // length.
            tile.PolyCount = tile.Polys.Length;
            tile.Verts = new SharpNav.Geometry.Vector3[protocol.Verts.Count];
            for (int i = 0; i < tile.Verts.Length; i++)
            {
                tile.Verts[i] = ProtocolToVector3(protocol.Verts[i]);
            }

            tile.DetailMeshes = new SharpNav.PolyMeshDetail.MeshData[protocol.DetailMeshes.Count];
            for (int i = 0; i < tile.DetailMeshes.Length; i++)
            {
                tile.DetailMeshes[i] = ProtocolToMeshData(protocol.DetailMeshes[i]);
            }

            tile.DetailVerts = new SharpNav.Geometry.Vector3[protocol.DetailVerts.Count];
            for (int i = 0; i < tile.DetailVerts.Length; i++)
            {
                tile.DetailVerts[i] = ProtocolToVector3(protocol.DetailVerts[i]);
            }

            tile.DetailTris = new SharpNav.PolyMeshDetail.TriangleData[protocol.DetailTris.Count];
            for (int i = 0; i < tile.DetailTris.Length; i++)
            {
                tile.DetailTris[i] = ProtocolToTriangleData(protocol.DetailTris[i]);
            }

            tile.OffMeshConnections = new SharpNav.Pathfinding.OffMeshConnection[protocol.OffMeshConnection.Count];
            for (int i = 0; i < tile.OffMeshConnections.Length; i++)
            {
                tile.OffMeshConnections[i] = ProtocolToOffMeshConnection(protocol.OffMeshConnection[i]);
            }

            // The count is recomputed from the array length in the same way as PolyCount.
            tile.OffMeshConnectionCount = tile.OffMeshConnections.Length;

            // BvNodeCount is copied from its own field and is not derived from the number of
            // stored BVTree nodes.
            tile.BvNodeCount = protocol.BvNodeCount;
            tile.BvQuantFactor = protocol.BvQuantFactor;
            tile.WalkableClimb = protocol.WalkableClimb;

            SharpNav.Collections.BVTree.Node[] nodes =
                new SharpNav.Collections.BVTree.Node[protocol.BVTree.Nodes.Count];

            for (int i = 0; i < nodes.Length; i++)
            {
                nodes[i] = ProtocolToNode(protocol.BVTree.Nodes[i]);
            }

            // Nodes are rebuilt in stored order, which matches the index order BVTreeToProtocol
            // used when writing them.
            tile.BVTree = new SharpNav.Collections.BVTree(nodes);
            return tile;
        }


        private Brivario.Map.Protocol.Vector3 NavVector3ToProtocol(SharpNav.Geometry.Vector3 origin)
        {
            return new Brivario.Map.Protocol.Vector3()
            {
                X = origin.X,
                Y = origin.Y,
                Z = origin.Z
            };
        }

        private Brivario.Map.Protocol.Vector2i NavVector2iToProtocol(SharpNav.Geometry.Vector2i origin)
        {
            return new Brivario.Map.Protocol.Vector2i()
            {
                X = origin.X,
                Y = origin.Y
            };
        }

        private Brivario.Map.Protocol.BBox3 BBoxToProtocol(SharpNav.Geometry.BBox3 bbox3)
        {
            return new Brivario.Map.Protocol.BBox3()
            {
                Min = NavVector3ToProtocol(bbox3.Min),
                Max = NavVector3ToProtocol(bbox3.Max)
            };
        }

        private Brivario.Map.Protocol.Link LinkToProtocol(SharpNav.Pathfinding.Link link)
        {
            Brivario.Map.Protocol.Link _link = new Brivario.Map.Protocol.Link();
            // Only the raw Id bits of the reference are stored. ProtocolToLink wraps them back
            // into a NavPolyId.
            _link.Reference = new Brivario.Map.Protocol.NavPolyId(){Bits = link.Reference.Id};
            _link.BMax = link.BMax;
            _link.BMin = link.BMin;
            _link.Edge = link.Edge;
            // The side is stored as a one-byte ByteString, and ProtocolToLink reads only its first
            // byte.
            _link.Side = ByteString.CopyFrom(new byte[]{(byte)link.Side});
            return _link;
        }

        private Brivario.Map.Protocol.NavPoly NavPolyToProtocol(SharpNav.Pathfinding.NavPoly poly)
        {
            Brivario.Map.Protocol.NavPoly navPoly = new Brivario.Map.Protocol.NavPoly();
            // The enum is narrowed to a byte and kept in the protobuf integer field.
            navPoly.PolyType = (byte)poly.PolyType;

            foreach (var temp in poly.Links)
            {
                navPoly.Links.Add(LinkToProtocol(temp));
            }

            foreach (var temp in poly.Verts)
            {
                navPoly.Verts.Add(temp);
            }

            foreach (var temp in poly.Neis)
            {
                navPoly.Neis.Add(temp);
            }

            // A null tag leaves the protobuf field unset, which loads back as empty.
            if (poly.Tag != null)
            {
                byte[] _Tag = ObjectToByteArray(poly.Tag);
                navPoly.Tag = ByteString.CopyFrom(_Tag);
            }

            navPoly.VerCount = poly.VertCount;
            navPoly.Area = AreaToProtocol(poly.Area);
            return navPoly;
        }

        private Brivario.Map.Protocol.Area AreaToProtocol(SharpNav.Area area)
        {
            Brivario.Map.Protocol.Area _area = new Brivario.Map.Protocol.Area();
            // The area id is one byte, wrapped in a one-byte ByteString.
            _area.Id = ByteString.CopyFrom(new byte[]{area.Id});
            return _area;
        }

        private Brivario.Map.Protocol.MeshData MeshDataToProtocol(SharpNav.PolyMeshDetail.MeshData meshdata)
        {
            return new Brivario.Map.Protocol.MeshData()
            {
                VertexIndex = meshdata.VertexIndex,
                VertexCount = meshdata.VertexCount,
                TriangleIndex = meshdata.TriangleIndex,
                TriangleCount = meshdata.TriangleCount
            };
        }

        private Brivario.Map.Protocol.TriangleData TriangleDataToProtocol(SharpNav.PolyMeshDetail.TriangleData triangleData)
        {
            return new Brivario.Map.Protocol.TriangleData()
            {
                VertexHash0 = triangleData.VertexHash0,
                VertexHash1 = triangleData.VertexHash1,
                VertexHash2 = triangleData.VertexHash2,
                Flags = triangleData.Flags
            };
        }

        private Brivario.Map.Protocol.OffMeshConnection OffMeshConnectionToProtocol(
            SharpNav.Pathfinding.OffMeshConnection offMeshConnection)
        {
            return new Brivario.Map.Protocol.OffMeshConnection()
            {
                Pos0 = NavVector3ToProtocol(offMeshConnection.Pos0),
                Pos1 = NavVector3ToProtocol(offMeshConnection.Pos1),
                Raduis = offMeshConnection.Radius,
                Poly = offMeshConnection.Poly,
                Flags = objToByteString(offMeshConnection.Flags),
                Side = objToByteString(offMeshConnection.Side),
                Tag = objToByteString(offMeshConnection.Tag)
            };
        }

        private PolyVertex PolyVertexToProtocol(SharpNav.PolyVertex polyvertex)
        {
            return new Brivario.Map.Protocol.PolyVertex()
            {
                X = polyvertex.X,
                Y = polyvertex.Y,
                Z = polyvertex.Z
            };
        }

        private PolyBounds PolyBoundsToProtocol(SharpNav.PolyBounds polybounds)
        {
            return new Brivario.Map.Protocol.PolyBounds()
            {
                Min = PolyVertexToProtocol(polybounds.Min),
                Max = PolyVertexToProtocol(polybounds.Max)
            };
        }

        private Brivario.Map.Protocol.Node NodeToProtocol(SharpNav.Collections.BVTree.Node node)
        {
            return new Brivario.Map.Protocol.Node()
            {
                Bounds = PolyBoundsToProtocol(node.Bounds),
                Index = node.Index
            };
        }

        private BVTree BVTreeToProtocol(SharpNav.Collections.BVTree bvtree)
        {
            BVTree _bvtree = new BVTree();
            // Nodes are written by index from 0 to Count - 1, so on load they keep the same
            // positions.
            for (int i = 0; i < bvtree.Count; i++)
            {
                _bvtree.Nodes.Add(NodeToProtocol(bvtree[i]));
            }

            return _bvtree;
        }

        /// <summary>
        /// Paired with ByteStringToObject: null is written as ByteString.Empty and read back as
        /// null.
        /// </summary>
        private ByteString objToByteString(object obj)
        {
            if (obj == null)
            {
                return ByteString.Empty;
            }

            return ByteString.CopyFrom(ObjectToByteArray(obj));
        }

        /// <summary>
        /// A null or empty ByteString yields null. Any other payload is read as one BinaryFormatter
        /// object graph.
        /// </summary>
        private object ByteStringToObject(ByteString bytes)
        {
            if (bytes == null || bytes.IsEmpty)
            {
                return null;
            }

            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream memoryStream = new MemoryStream(bytes.ToByteArray()))
            {
                return formatter.Deserialize(memoryStream);
            }
        }

        /// <summary>
        /// Returns null for null. Both callers check for null before calling, so the result is
        /// never wrapped as null.
        /// </summary>
        private byte[] ObjectToByteArray(object obj)
        {
            if (obj == null)
            {
                return null;
            }

            BinaryFormatter formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, obj);
                return stream.ToArray();
            }
        }

        private Brivario.Map.Protocol.NavTile NavTileToProtocol(SharpNav.Pathfinding.NavTile tile, SharpNav.Pathfinding.NavPolyId id)
        {
            Brivario.Map.Protocol.NavTile navTile = new Brivario.Map.Protocol.NavTile();
            navTile.PolyId = new Brivario.Map.Protocol.NavPolyId();
            // Stores the reference that ConverToProtocol got from GetTileRef, and
            // ProtocolToNavTile reads it back from PolyId.Bits.
            navTile.PolyId.Bits = id.Id;
            navTile.Location = NavVector2iToProtocol(tile.Location);
            navTile.Layer = tile.Layer;
            navTile.Salt = tile.Salt;
            navTile.Bounds = BBoxToProtocol(tile.Bounds);
            // Every element of Polys is written. On load, PolyCount is set to the number written.
            foreach (var poly in tile.Polys)
            {
                navTile.Polys.Add(NavPolyToProtocol(poly));
            }

            foreach (var vert in tile.Verts)
            {
                navTile.Verts.Add(NavVector3ToProtocol(vert));
            }

            foreach (var detailMesh in tile.DetailMeshes)
            {
                navTile.DetailMeshes.Add(MeshDataToProtocol(detailMesh));
            }

            foreach (var detailVert in tile.DetailVerts)
            {
                navTile.DetailVerts.Add(NavVector3ToProtocol(detailVert));
            }

            foreach (var detailTri in tile.DetailTris)
            {
                navTile.DetailTris.Add(TriangleDataToProtocol(detailTri));
            }

            // Every element of OffMeshConnections is written. On load, OffMeshConnectionCount is
            // set to this length.
            foreach (var offMeshConnection in tile.OffMeshConnections)
            {
                navTile.OffMeshConnection.Add(OffMeshConnectionToProtocol(offMeshConnection));
            }

            // The tree nodes and BvNodeCount are stored separately, and each is restored from its
            // own field.
            navTile.BVTree = BVTreeToProtocol(tile.BVTree);
            navTile.BvQuantFactor = tile.BvQuantFactor;
            navTile.BvNodeCount = tile.BvNodeCount;
            navTile.WalkableClimb = tile.WalkableClimb;

            return navTile;
        }
    }
}
