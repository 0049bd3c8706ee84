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
            // Parses every byte of the file as a single message.
            tiledNavMesh.MergeFrom(File.ReadAllBytes(path));
            tileMesh = protocolConvert.ConvertToNav(path, tiledNavMesh);
        }
    }
}
