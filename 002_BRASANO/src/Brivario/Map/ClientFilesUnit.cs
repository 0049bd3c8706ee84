/*
 * Loads a navigation mesh from a TextAsset found through the ReferenceCollector on the "NavData"
 * scene object, and uses the path only to derive the asset key.
 */
using Google.Protobuf;
using UnityEngine;
using Brivario.Map;
using Brivario.Map.Protocol;

namespace Brivario.Map
{
    public class ClientFilesUnit : FilesUnit
    {
        private static readonly string TextAssetTile = "TextAsset_";
        public override void Load(ref SharpNav.TiledNavMesh tileMesh, string path)
        {
            // The key comes from the last '/' segment, cut before its first '.'. For example,
            // ".../NavMesh_Path_Town.bytes" gives "NavMesh_Path_Town", and then
            // "TextAsset_NavMesh_Path_Town".
            string[] args = path.Split('/');
            string tempFilePath = args[args.Length - 1].Split('.')[0];
            tempFilePath = TextAssetTile + tempFilePath;
            
            // A "NavData" object with a ReferenceCollector must be present in the scene, and it
            // must hold a TextAsset under this key.
            ReferenceCollector referenceCollector = GameObject.Find("NavData").GetComponent<ReferenceCollector>();
            TextAsset asset = referenceCollector.Get<TextAsset>(tempFilePath);
            TiledNavMesh tiledNavMesh = new TiledNavMesh();        
            // The 8-byte time stamp written by Save is skipped; the rest is parsed as one message.
            tiledNavMesh.MergeFrom(asset.bytes, 8, asset.bytes.Length - 8);
            NavMeshProtocolConvert protocolConvert = new NavMeshProtocolConvert();
            tileMesh = protocolConvert.ConvertToNav(path, tiledNavMesh);
        }
    }
}
