// Stand-in for UnityEngine.Graphics (Unity engine): no drawing; Blit and CopyTexture copy pixels
// between the CPU-side buffers of the texture stand-ins, draw calls do nothing.
namespace UnityEngine
{
    public static class Graphics
    {
        public static void Blit(Texture source, RenderTexture dest) => Blit(source, dest, null);
        /// <summary>
        /// Material and pass are ignored and each dest pixel takes the nearest source pixel; Unity
        /// runs the material's shader, and draws to the screen when dest is null.
        /// </summary>
        public static void Blit(Texture source, RenderTexture dest, Material mat, int pass = -1)
        {
            if (dest == null) return;
            for (int y = 0; y < dest.height; y++)
                for (int x = 0; x < dest.width; x++)
                    dest.m_Pixels[y * dest.width + x] = Sample(source, x, y, dest.width, dest.height);
        }
        public static void Blit(Texture source, Material mat) { }

        static Color Sample(Texture source, int x, int y, int w, int h)
        {
            if (source == null || source.width == 0 || source.height == 0) return Color.clear;
            int sx = x * source.width / w, sy = y * source.height / h;
            if (source is Texture2D t2) return t2.GetPixel(sx, sy);
            if (source is RenderTexture rt) return rt.GetPixel(sx, sy);
            return Color.clear;
        }

        /// <summary>
        /// A RenderTexture dst of another size gets a scaled copy, where Unity's CopyTexture does
        /// not scale.
        /// </summary>
        public static void CopyTexture(Texture src, Texture dst)
        {
            if (dst is Texture2D t2) t2.CopyFrom(src);
            else if (dst is RenderTexture rt) Blit(src, rt);
        }

        public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer) { }
        public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer, Camera camera, int submeshIndex, MaterialPropertyBlock properties) { }
        public static void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, Matrix4x4[] matrices) { }
        public static void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, Matrix4x4[] matrices, int count, MaterialPropertyBlock properties) { }
        public static void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, Matrix4x4[] matrices, int count, MaterialPropertyBlock properties, Rendering.ShadowCastingMode castShadows, bool receiveShadows, int layer) { }
        public static void DrawMeshInstancedIndirect(Mesh mesh, int submeshIndex, Material material, Bounds bounds, ComputeBuffer bufferWithArgs) { }
        public static void DrawMeshInstancedIndirect(Mesh mesh, int submeshIndex, Material material, Bounds bounds, ComputeBuffer bufferWithArgs, int argsOffset, MaterialPropertyBlock properties) { }
        public static void DrawMeshInstancedIndirect(Mesh mesh, int submeshIndex, Material material, Bounds bounds, ComputeBuffer bufferWithArgs, int argsOffset, MaterialPropertyBlock properties, Rendering.ShadowCastingMode castShadows, bool receiveShadows, int layer) { }
        public static void DrawMeshNow(Mesh mesh, Matrix4x4 matrix) { }
        public static void DrawTexture(Rect screenRect, Texture texture) { }
    }
}
