/*
 * Writes a navigation mesh as an 8-byte tick stamp followed by one protobuf TiledNavMesh message.
 * Subclasses override Load to read that format back. The base Load leaves the mesh argument
 * untouched.
 */
using System;
using System.IO;
using Google.Protobuf;
using UnityEngine;
using Brivario.Map;
using Brivario.Map.Protocol;

namespace Brivario.Map
{
    public class FilesUnit
    {
        protected string SaveFolderPath;
        
        public virtual void Load(ref SharpNav.TiledNavMesh tileMesh, string path)
        {

        }

        public virtual void Save(SharpNav.TiledNavMesh tiledNaveMesh, string path)
        {
            NavMeshProtocolConvert convert = new NavMeshProtocolConvert();
            TiledNavMesh nav = convert.ConverToProtocol(tiledNaveMesh);

            using (var file = File.Create(path))
            {
                // DateTime.Now.Ticks as 8 bytes in machine byte order. Both Load overrides skip
                // exactly these 8 bytes before parsing.
                var version = BitConverter.GetBytes((DateTime.Now.Ticks));
                file.Write(version, 0, version.Length);
                nav.WriteTo(file);
            }
        }
    }
}
