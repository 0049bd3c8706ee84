/*
 * Geometry helpers for grid rectangles, renderer hierarchies and tilemaps.
 */
using UnityEngine;
using UnityEngine.Tilemaps;

public static class RecIntExtension
{
    /// <summary>
    /// The comparisons are strict, so rectangles that only share an edge do not overlap, e.g. x
    /// 0..4 and x 4..8 give false.
    /// </summary>
    public static bool Overlaps(this RectInt rectInt1, RectInt rectInt2)
    {
        return rectInt2.xMax > rectInt1.xMin &&
               rectInt2.xMin < rectInt1.xMax &&
               rectInt2.yMax > rectInt1.yMin &&
               rectInt2.yMin < rectInt1.yMax;
    }

    /// <summary>
    /// Both max edges count as inside, so a 4-wide rectangle starting at 0 accepts x = 4.
    /// </summary>
    public static bool ContainInclusive(this RectInt rectInt1, Vector2Int vector2Int)
    {
        return vector2Int.x >= rectInt1.xMin &&
               vector2Int.x <= rectInt1.xMax &&
               vector2Int.y >= rectInt1.yMin &&
               vector2Int.y <= rectInt1.yMax;
    }


    /// <summary>
    /// Without its own renderer the bounds start as a zero-size box at the transform's position, so
    /// that point is always inside the result. GetComponentsInChildren also returns the transform's
    /// own renderer.
    /// </summary>
    public static Bounds GetAllMeshBound(this Transform trans)
    {
        Bounds bounds;
        MeshRenderer meshRenderer = trans.GetComponent<MeshRenderer>();
        if (meshRenderer != null)
        {
            bounds = meshRenderer.bounds;
        }
        else
        {
            bounds = new Bounds(trans.position, Vector3.zero);
        }

        var meshRenderers = trans.GetComponentsInChildren<MeshRenderer>();
        for (int i = 0; i < meshRenderers.Length; i++)
        {
            bounds.Encapsulate(meshRenderers[i].bounds);
        }

        return bounds;
    }

    /// <summary>
    /// Height is Y
    /// </summary>
    public static Vector3 GetTileAnchor(this Tilemap tilemap)
    {
        Vector3 tileAnchor;
        // With the XZY swizzle, the anchor's Y and Z and the cell size's Y and Z swap so that
        // height lands on world Y. For example, anchor (0.5, 0.5, 0) and cell size (2, 2, 1) give
        // (1, 0, 1).
        if (tilemap.cellSwizzle == GridLayout.CellSwizzle.XZY)
        {
            tileAnchor = Vector3.Scale(new Vector3(tilemap.tileAnchor.x, tilemap.tileAnchor.z, tilemap.tileAnchor.y),
                new Vector3(tilemap.cellSize.x, tilemap.cellSize.z, tilemap.cellSize.y));
        }
        else
        {
            tileAnchor = Vector3.Scale(tilemap.tileAnchor, tilemap.cellSize);
        }

        return tileAnchor;
    }
}
