// Stand-in for SharpNav.IO.Json.NavMeshJsonSerializer (SharpNav library): writes a tiled
// navigation mesh as JSON (header and each tile's vertices and polygons).
using System.IO;
using Newtonsoft.Json.Linq;
using SharpNav.Geometry;

namespace SharpNav.IO.Json
{
    public class NavMeshJsonSerializer
    {
        /// <summary>
        /// Builds the whole JSON tree in memory, then writes it with one File.WriteAllText call,
        /// which replaces any file already at path. Header values are copied straight from the
        /// mesh.
        /// </summary>
        public void Serialize(string path, TiledNavMesh mesh)
        {
            var root = new JObject
            {
                ["origin"] = Vec(mesh.Origin),
                ["tileWidth"] = mesh.TileWidth,
                ["tileHeight"] = mesh.TileHeight,
                ["maxTiles"] = mesh.MaxTiles,
                ["maxPolys"] = mesh.MaxPolys,
            };
            var tiles = new JArray();
            foreach (var tile in mesh.Tiles)
            {
                // Empty tile slots (the null padding left by AddTileAt) are skipped, so a tile's
                // position in the array can differ from its index. The "ref" field carries that
                // index.
                if (tile == null) continue;
                var verts = new JArray();
                foreach (var v in tile.Verts) verts.Add(Vec(v));
                var polys = new JArray();
                // Only the first PolyCount entries of Polys are written. Vertex indices and
                // neighbour values go out unchanged, so 0 in "neis" still means no neighbour.
                for (int i = 0; i < tile.PolyCount; i++)
                {
                    var p = tile.Polys[i];
                    polys.Add(new JObject
                    {
                        ["verts"] = new JArray(p.Verts),
                        ["neis"] = new JArray(p.Neis),
                        ["area"] = p.Area.Id,
                        ["type"] = (int)p.PolyType,
                    });
                }
                tiles.Add(new JObject
                {
                    ["ref"] = mesh.GetTileRef(tile).Id,
                    ["location"] = new JArray(tile.Location.X, tile.Location.Y),
                    ["layer"] = tile.Layer,
                    ["salt"] = tile.Salt,
                    ["bounds"] = new JArray(Vec(tile.Bounds.Min), Vec(tile.Bounds.Max)),
                    ["verts"] = verts,
                    ["polys"] = polys,
                });
            }
            root["tiles"] = tiles;
            File.WriteAllText(path, root.ToString());
        }

        /// <summary>
        /// A vector is written as a three-element array in x, y, z order.
        /// </summary>
        private static JArray Vec(Vector3 v) => new JArray(v.X, v.Y, v.Z);
    }
}
