// Stand-in for UnityEngine.Texture2D (Unity engine): a CPU-side pixel array. Pixels are set, read
// and copied for real; ReadPixels copies from the active RenderTexture's pixels.
namespace UnityEngine
{
    public class Texture2D : Texture
    {
        Color[] m_Pixels;
        static Texture2D s_White, s_Black;

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain) : this(width, height, textureFormat, mipChain, false) { }
        /// <summary>
        /// mipChain and linear are ignored here and no mip levels are built; Unity builds a mip
        /// chain when mipChain is true.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain, bool linear)
        {
            m_Width = width;
            m_Height = height;
            format = textureFormat;
            m_Pixels = new Color[width * height];
        }

        public TextureFormat format { get; private set; }
        public bool isReadable => true;

        public static Texture2D whiteTexture => s_White ?? (s_White = Filled(Color.white, "UnityWhite"));
        public static Texture2D blackTexture => s_Black ?? (s_Black = Filled(Color.black, "UnityBlack"));

        static Texture2D Filled(Color c, string n)
        {
            var t = new Texture2D(4, 4) { name = n };
            for (int i = 0; i < t.m_Pixels.Length; i++) t.m_Pixels[i] = c;
            return t;
        }

        public Color GetPixel(int x, int y) => m_Pixels[Mathf.Clamp(y, 0, m_Height - 1) * m_Width + Mathf.Clamp(x, 0, m_Width - 1)];
        public void SetPixel(int x, int y, Color color)
        {
            if (x < 0 || y < 0 || x >= m_Width || y >= m_Height) return;
            m_Pixels[y * m_Width + x] = color;
        }
        /// <summary>
        /// This stub takes the nearest pixel only; Unity blends neighbouring pixels bilinearly.
        /// </summary>
        public Color GetPixelBilinear(float u, float v) => GetPixel((int)(u * m_Width), (int)(v * m_Height));
        public Color[] GetPixels() => (Color[])m_Pixels.Clone();
        public Color[] GetPixels(int x, int y, int blockWidth, int blockHeight)
        {
            var r = new Color[blockWidth * blockHeight];
            for (int j = 0; j < blockHeight; j++)
                for (int i = 0; i < blockWidth; i++)
                    r[j * blockWidth + i] = GetPixel(x + i, y + j);
            return r;
        }
        public void SetPixels(Color[] colors) => System.Array.Copy(colors, m_Pixels, Mathf.Min(colors.Length, m_Pixels.Length));
        public void SetPixels(int x, int y, int blockWidth, int blockHeight, Color[] colors)
        {
            for (int j = 0; j < blockHeight; j++)
                for (int i = 0; i < blockWidth; i++)
                    SetPixel(x + i, y + j, colors[j * blockWidth + i]);
        }
        public Color32[] GetPixels32()
        {
            var r = new Color32[m_Pixels.Length];
            for (int i = 0; i < r.Length; i++) r[i] = m_Pixels[i];
            return r;
        }
        public void SetPixels32(Color32[] colors)
        {
            for (int i = 0; i < colors.Length && i < m_Pixels.Length; i++) m_Pixels[i] = colors[i];
        }

        /// <summary>
        /// Empty here, so the texture stays readable; Unity uploads the pixels to the GPU and, with
        /// makeNoLongerReadable true, frees the CPU copy.
        /// </summary>
        public void Apply() { }
        public void Apply(bool updateMipmaps) { }
        public void Apply(bool updateMipmaps, bool makeNoLongerReadable) { }

        public bool Reinitialize(int width, int height)
        {
            m_Width = width;
            m_Height = height;
            m_Pixels = new Color[width * height];
            return true;
        }
        public bool Resize(int width, int height) => Reinitialize(width, height);

        /// <summary>Copies a block of the active RenderTexture (blank if none is active).</summary>
        public void ReadPixels(Rect source, int destX, int destY) => ReadPixels(source, destX, destY, false);
        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps)
        {
            var rt = RenderTexture.active;
            for (int j = 0; j < (int)source.height; j++)
                for (int i = 0; i < (int)source.width; i++)
                    SetPixel(destX + i, destY + j, rt != null ? rt.GetPixel((int)source.x + i, (int)source.y + j) : Color.clear);
        }

        /// <summary>Raw RGBA32 bytes of the pixels.</summary>
        public byte[] GetRawTextureData()
        {
            // This stub always gives RGBA32 bytes, whatever format was set; Unity lays the data
            // out in the texture's own format.
            var b = new byte[m_Pixels.Length * 4];
            var p = GetPixels32();
            for (int i = 0; i < p.Length; i++) { b[i * 4] = p[i].r; b[i * 4 + 1] = p[i].g; b[i * 4 + 2] = p[i].b; b[i * 4 + 3] = p[i].a; }
            return b;
        }

        public void LoadRawTextureData(byte[] data)
        {
            for (int i = 0; i < m_Pixels.Length && i * 4 + 3 < data.Length; i++)
                m_Pixels[i] = new Color32(data[i * 4], data[i * 4 + 1], data[i * 4 + 2], data[i * 4 + 3]);
        }

        internal void CopyFrom(Texture src)
        {
            if (src is Texture2D t2) { m_Pixels = (Color[])t2.m_Pixels.Clone(); m_Width = t2.m_Width; m_Height = t2.m_Height; }
        }
    }
}
