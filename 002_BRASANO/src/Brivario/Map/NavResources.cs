/*
 * Finds and stores navigation mesh files named by mesh type plus an optional suffix. Save writes
 * the same mesh twice through FilesUnit.Save, once under the project's Res/NavData folder and once
 * under env/Config. Load lists "NavMesh_Path_*" files and loads each through ClientFilesUnit,
 * which reads a TextAsset keyed by the file name rather than the file's bytes. The meshes come
 * back keyed by the text after "NavMesh_Path_".
 */
using System.Collections.Generic;
using System;
using System.IO;
using Google.Protobuf;
using Brivario;
using Brivario.Map;
using Brivario.Map.Protocol;
using UnityEngine;

namespace Brivario.Map
{
    public class NavResources
    {
        protected static readonly string FolderPath = Environment.CurrentDirectory+ "/Assets/Res/NavData";
        protected static readonly string NavMesh_Path_FileName = "NavMesh_Path";
        protected static readonly string NavMesh_Decoration_FileName = "NavMesh_Decoration";
        protected static string NavMesh_Path_FilePath = FolderPath + "/" + NavMesh_Path_FileName;
        protected static string NavMesh_Decoration_FilePath = FolderPath + "/" + NavMesh_Decoration_FileName;

        public static readonly int Type_Path = 0;
        public static readonly int Type_Decoration = 1;

        private static readonly string TextAssetTile = "TextAsset_";

        /// <summary>
        /// Builds a fresh map on every access. A type other than Type_Path (0) or Type_Decoration
        /// (1) throws KeyNotFoundException on lookup.
        /// </summary>
        private static Dictionary<int, string> FileNames
        {
            get
            {
                return new Dictionary<int, string>
                {
                    {Type_Path, NavMesh_Path_FileName},
                    {Type_Decoration, NavMesh_Decoration_FileName}
                };
            }
        }

        /// <summary>
        /// If two files yield the same id, the first one listed is kept and the later mesh is
        /// dropped. A file with no suffix gives the empty string as id.
        /// </summary>
        public static Dictionary<string, SharpNav.TiledNavMesh> Load()
        {
            string[] files = Directory.GetFiles(FolderPath, "NavMesh_Path_*");
            Dictionary<string, SharpNav.TiledNavMesh> meshes = new Dictionary<string, SharpNav.TiledNavMesh>();
            foreach (string file in files)
            {
                ClientFilesUnit client = new ClientFilesUnit();
                SharpNav.TiledNavMesh mesh = null;
                client.Load(ref mesh, file);
                string id = GetNaveFileId(file);
                if (!meshes.TryGetValue(id, out _))
                {
                    meshes[id] = mesh;
                }
            }

            return meshes;
        }

        /// <summary>
        /// The id is the text between "NavMesh_Path_" (13 characters) and ".bytes". For example,
        /// ".../NavMesh_Path_Town.bytes" gives "Town", and ".../NavMesh_Path_.bytes" gives "". The
        /// name must contain both markers.
        /// </summary>
        private static string GetNaveFileId(string fileName)
        {
            int start = fileName.IndexOf("NavMesh_Path_");
            int end = fileName.IndexOf(".bytes");
            return fileName.Substring(start + 13, end - (start + 13));
        }

        /// <summary>
        /// A non-empty meshName gets a leading underscore. For example, type 0 with "Town" writes
        /// NavMesh_Path_Town.bytes, while type 0 with "" writes NavMesh_Path.bytes. Each target
        /// folder is created first if it is missing.
        /// </summary>
        public static void Save(SharpNav.TiledNavMesh tileNavMesh, int type, string meshName = "")
        {
            if (meshName != "") meshName = "_" + meshName;
            ClientFilesUnit client = new ClientFilesUnit();
            string path = Application.dataPath + "/Res/NavData";
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            path = path + "/" + FileNames[type] + meshName + ".bytes";

            client.Save(tileNavMesh, path);

            ServerFilesUnit server = new ServerFilesUnit();
            // This path is two levels above the Assets folder. The server copy uses the same file
            // name and byte format as the client copy.
            path = Application.dataPath + "/../../env/Config";
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            path = path + "/" + FileNames[type] + meshName + ".bytes";

            server.Save(tileNavMesh, path);
        }

        private static void Save(TiledNavMesh tiledNaveMesh, string path)
        {
            using (var file = File.Create(path))
            {
                tiledNaveMesh.WriteDelimitedTo(file);
            }
        }
    }
}
