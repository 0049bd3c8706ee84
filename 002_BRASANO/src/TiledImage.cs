/*
 * A RawImage that tiles its texture by setting uvRect to the rect's sizeDelta divided by the
 * texture size, multiplied by the canvas scale factor when a canvas is present.
 */
using UnityEngine;
using UnityEngine.UI;

[AddComponentMenu("UI/TiledImage")]
public class TiledImage : RawImage
{
    protected override void OnRectTransformDimensionsChange()
    {
        base.OnRectTransformDimensionsChange();
        if (this.texture == null) return;
        var s = this.rectTransform.sizeDelta;
        if (this.canvas != null)
        {
            // For example, 512x256 over a 128x128 texture at scale 1 gives a uv size of 4x2.
            this.uvRect = new Rect(0f, 0f, s.x / this.texture.width * this.canvas.scaleFactor, s.y / this.texture.height * this.canvas.scaleFactor);
        }
        else
        {
            this.uvRect = new Rect(0f, 0f, s.x / this.texture.width, s.y / this.texture.height);
        }
    }

    public void bxy() { base.OnRectTransformDimensionsChange(); }
}
