// Stand-in for Unity.UIWidgets.widgets.Image: an image widget holding its provider and settings.
// Nothing is decoded or drawn.
using Unity.UIWidgets.foundation;
using Unity.UIWidgets.painting;
using Unity.UIWidgets.ui;
using UnityEngine;
using Color = Unity.UIWidgets.ui.Color;
using Rect = Unity.UIWidgets.ui.Rect;

namespace Unity.UIWidgets.widgets
{
    public class Image : StatelessWidget
    {
        public readonly ImageProvider image;
        public readonly float? width;
        public readonly float? height;
        public readonly Color color;
        public readonly BlendMode colorBlendMode;
        public readonly BoxFit? fit;
        public readonly Alignment alignment;
        public readonly ImageRepeat repeat;
        public readonly Rect centerSlice;
        public readonly bool gaplessPlayback;
        public readonly FilterMode filterMode;

        public Image(
            Key key = null,
            ImageProvider image = null,
            float? width = null,
            float? height = null,
            Color color = null,
            BlendMode colorBlendMode = BlendMode.srcIn,
            BoxFit? fit = null,
            Alignment alignment = null,
            ImageRepeat repeat = ImageRepeat.noRepeat,
            Rect centerSlice = null,
            bool gaplessPlayback = false,
            FilterMode filterMode = FilterMode.Bilinear) : base(key)
        {
            this.image = image;
            this.width = width;
            this.height = height;
            this.color = color;
            this.colorBlendMode = colorBlendMode;
            this.fit = fit;
            this.alignment = alignment ?? Alignment.center;
            this.repeat = repeat;
            this.centerSlice = centerSlice;
            this.gaplessPlayback = gaplessPlayback;
            this.filterMode = filterMode;
        }

        public static Image file(string file, Key key = null, float scale = 1.0f, float? width = null,
            float? height = null, Color color = null, BlendMode colorBlendMode = BlendMode.srcIn, BoxFit? fit = null,
            Alignment alignment = null, ImageRepeat repeat = ImageRepeat.noRepeat, Rect centerSlice = null,
            bool gaplessPlayback = false, FilterMode filterMode = FilterMode.Bilinear)
        {
            return new Image(key, new FileImage(file, scale), width, height, color, colorBlendMode, fit, alignment,
                repeat, centerSlice, gaplessPlayback, filterMode);
        }

        public static Image memory(byte[] bytes, Key key = null, float scale = 1.0f, float? width = null,
            float? height = null, Color color = null, BlendMode colorBlendMode = BlendMode.srcIn, BoxFit? fit = null,
            Alignment alignment = null, ImageRepeat repeat = ImageRepeat.noRepeat, Rect centerSlice = null,
            bool gaplessPlayback = false, FilterMode filterMode = FilterMode.Bilinear)
        {
            return new Image(key, new MemoryImage(bytes, scale), width, height, color, colorBlendMode, fit, alignment,
                repeat, centerSlice, gaplessPlayback, filterMode);
        }

        /// <summary>
        /// The scale argument is ignored in this stub. The library uses an exact-scale asset image
        /// when a scale is given.
        /// </summary>
        public static Image asset(string name, Key key = null, AssetBundle bundle = null, float? scale = null,
            float? width = null, float? height = null, Color color = null, BlendMode colorBlendMode = BlendMode.srcIn,
            BoxFit? fit = null, Alignment alignment = null, ImageRepeat repeat = ImageRepeat.noRepeat,
            Rect centerSlice = null, bool gaplessPlayback = false, FilterMode filterMode = FilterMode.Bilinear)
        {
            return new Image(key, new AssetImage(name, bundle), width, height, color, colorBlendMode, fit, alignment,
                repeat, centerSlice, gaplessPlayback, filterMode);
        }

        /// <summary>
        /// In the library, Image is stateful and resolves its provider into a drawn raw image. Here
        /// build gives null, which the element's rebuild skips, so an Image has no children and its
        /// provider is never loaded.
        /// </summary>
        public override Widget build(BuildContext context)
        {
            return null;
        }
    }
}
