using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using SharpNav.Geometry;

namespace Brivario.Map
{
    /// <summary>
    /// A mesh written as Wavefront OBJ text ("v x y z" vertices, "f a b c" faces with 1-based
    /// vertex indices, each index possibly followed by /uv/normal), read into the triangles the
    /// navigation mesh is built from. Faces of more than three vertices are fanned into triangles.
    /// </summary>
    public class ObjModel
    {
        private readonly Triangle3[] _triangles;

        public ObjModel(StringBuilder obj) : this(obj.ToString())
        {
        }

        public ObjModel(string obj)
        {
            var vertices = new List<Vector3>();
            var triangles = new List<Triangle3>();
            foreach (var rawLine in obj.Split('\n'))
            {
                var parts = rawLine.Trim().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 0)
                {
                    continue;
                }

                if (parts[0] == "v" && parts.Length >= 4)
                {
                    vertices.Add(new Vector3(Parse(parts[1]), Parse(parts[2]), Parse(parts[3])));
                }
                else if (parts[0] == "f" && parts.Length >= 4)
                {
                    var face = new int[parts.Length - 1];
                    for (int i = 1; i < parts.Length; i++)
                    {
                        int index = int.Parse(parts[i].Split('/')[0], CultureInfo.InvariantCulture);
                        face[i - 1] = index > 0 ? index - 1 : vertices.Count + index;
                    }
                    for (int i = 1; i + 1 < face.Length; i++)
                    {
                        triangles.Add(new Triangle3(vertices[face[0]], vertices[face[i]], vertices[face[i + 1]]));
                    }
                }
            }
            _triangles = triangles.ToArray();
        }

        private static float Parse(string s) => float.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);

        public Triangle3[] GetTriangles() => _triangles;
    }
}
