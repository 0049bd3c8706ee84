using System.IO;
using Google.Protobuf;
using Brivario.Map;
using Brivario.Map.Protocol;

namespace Brivario.Map
{
    /// <summary>
    /// Server-side loader that reads the mesh straight from the file at path.
    /// </summary>
    public class ServerFilesUnit : FilesUnit
    {
        public override void Load(ref SharpNav.TiledNavMesh tileMesh, string path)
        {
            NavMeshProtocolConvert protocolConvert = new NavMeshProtocolConvert();
            TiledNavMesh tiledNavMesh = new TiledNavMesh();
            // The 8-byte time stamp written by Save is skipped; the rest is parsed as one message.
            byte[] bytes = File.ReadAllBytes(path);
            tiledNavMesh.MergeFrom(bytes, 8, bytes.Length - 8);
            tileMesh = protocolConvert.ConvertToNav(path, tiledNavMesh);
        }
    }
}
