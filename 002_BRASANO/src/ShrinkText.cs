using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A Text that, with best fit on, shrinks its font from the max size towards the min size in
/// SizeIntervalCount steps until the text fits its rectangle.
/// </summary>
public class ShrinkText : Text
{
    public int SizeIntervalCount = 1;

    protected override void OnPopulateMesh(VertexHelper toFill)
    {
        if (resizeTextForBestFit)
        {
            int steps = Mathf.Max(1, SizeIntervalCount);
            float step = (resizeTextMaxSize - resizeTextMinSize) / (float)steps;
            var size = rectTransform.rect.size;
            int fontSizeToUse = resizeTextMinSize;
            for (int i = 0; i <= steps; i++)
            {
                int candidate = Mathf.RoundToInt(resizeTextMaxSize - step * i);
                fontSize = candidate;
                if (preferredWidth <= size.x && preferredHeight <= size.y)
                {
                    fontSizeToUse = candidate;
                    break;
                }
            }
            fontSize = fontSizeToUse;
        }
        base.OnPopulateMesh(toFill);
    }
}
