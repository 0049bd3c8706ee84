/*
 * Invisible Graphic: it emits no geometry but, being a Graphic, can still act as a raycast target
 * over its rectangle. In the editor it outlines that rectangle in magenta, and in cyan when
 * selected.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

[RequireComponent(typeof(CanvasRenderer))]
public class EmptyGraphic : Graphic
{
    /// <summary>
    /// Clearing the vertex helper leaves nothing drawn, whatever color is set.
    /// </summary>
    protected override void OnPopulateMesh(VertexHelper vh)
    {
        // 清除圖，在 build 後沒有顏色;
        vh.Clear();  
    }

    private void OnDrawGizmos()
    {
        // The earlier gizmo color is restored at the end, so other gizmo drawing keeps its color.
        var oldColor = Gizmos.color;
        Gizmos.color = Color.magenta;
        var corners = new Vector3[4];
        rectTransform.GetWorldCorners(corners);
        var bottonLeft = corners[0];
        var topLeft = corners[1];
        var topRight = corners[2];
        var bottonRight = corners[3];
        Gizmos.DrawLine(bottonLeft, topLeft);
        Gizmos.DrawLine(topLeft, topRight);
        Gizmos.DrawLine(topRight, bottonRight);
        Gizmos.DrawLine(bottonRight, bottonLeft);
        Gizmos.color = oldColor;
    }

    /// <summary>
    /// Draws the same four edges in cyan for a selected object.
    /// </summary>
    private void OnDrawGizmosSelected()
    {
        var oldColor = Gizmos.color;
        Gizmos.color = Color.cyan;
        var corners = new Vector3[4];
        rectTransform.GetWorldCorners(corners);
        var bottonLeft = corners[0];
        var topLeft = corners[1];
        var topRight = corners[2];
        var bottonRight = corners[3];
        Gizmos.DrawLine(bottonLeft, topLeft);
        Gizmos.DrawLine(topLeft, topRight);
        Gizmos.DrawLine(topRight, bottonRight);
        Gizmos.DrawLine(bottonRight, bottonLeft);
        Gizmos.color = oldColor;
    }
}
