using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// An invisible Graphic: it builds no mesh, so nothing is drawn, but as a raycast target it lets
/// its rectangle take clicks (windows find it by name through UIWndRefObjDataBase.GetObjs).
/// </summary>
public class UIColliderGraphic : Graphic
{
    protected override void OnPopulateMesh(VertexHelper toFill)
    {
        toFill.Clear();
    }
}
