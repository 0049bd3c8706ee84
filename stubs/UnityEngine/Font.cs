// Stand-in for UnityEngine.Font (Unity engine): a font asset; glyph metrics are a fixed advance per
// character since no font file is rasterised. A font file (.ttf/.otf) under a Resources folder or in
// an asset bundle loads as a Font named after the file.
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public sealed class Font : Object
    {
        static readonly string[] s_Extensions = { ".ttf", ".otf" };

        [ModuleInitializer]
        internal static void Register()
        {
            Resources.Loaders.Add((path, type) =>
                type.IsAssignableFrom(typeof(Font)) && Resources.FindFile(path, s_Extensions) != null ? new Font(Path.GetFileName(path)) : null);
            AssetBundle.Readers.Add((path, data, type) =>
                type.IsAssignableFrom(typeof(Font)) && Array.Exists(s_Extensions, e => path.EndsWith(e, StringComparison.OrdinalIgnoreCase))
                    ? new Font(Path.GetFileNameWithoutExtension(path)) : null);
        }

        public Font() { }

        public Font(string name)
        {
            this.name = name;
        }

        public int fontSize { get; set; } = 14;
        public bool dynamic { get { return true; } }

        public void RequestCharactersInTexture(string characters) { }
        public void RequestCharactersInTexture(string characters, int size) { }
        public void RequestCharactersInTexture(string characters, int size, FontStyle style) { }

        public bool GetCharacterInfo(char ch, out CharacterInfo info)
        {
            return GetCharacterInfo(ch, out info, fontSize, FontStyle.Normal);
        }

        public bool GetCharacterInfo(char ch, out CharacterInfo info, int size)
        {
            return GetCharacterInfo(ch, out info, size, FontStyle.Normal);
        }

        public bool GetCharacterInfo(char ch, out CharacterInfo info, int size, FontStyle style)
        {
            info = new CharacterInfo { index = ch, size = size, style = style, advance = size / 2 };
            return true;
        }
    }
}
