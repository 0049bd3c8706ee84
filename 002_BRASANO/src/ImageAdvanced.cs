/*
 * UI Image subclass that picks its material from an integer type and a gray flag, and writes a
 * normalized uv1 onto its mesh. Setting IsGray stores the flag, then SetMaterial chooses a
 * material and UpdateMaterial pushes it to the renderer. When a material asset is assigned,
 * SetMaterial looks the type up there and falls back to the Graphic default material on a miss.
 * Without an asset, it indexes the local material list instead. ModifyMesh runs in Unity's
 * mesh-modifier pass and dispatches on the image type; only the simple, non-sprite-mesh case
 * writes uv1.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.UI;
using CommonUtility;

  [AddComponentMenu("UIFramework/UI/ImageAdvanced")]
public class ImageAdvanced : UnityEngine.UI.Image, IMeshModifier
{


    [SerializeField]
    public ImageAdvanceMaterialDB _materialDB;

    //  图片类型
    [SerializeField]
    public int _imageAdvancedType;

    //是否是灰度类型
    [SerializeField]
    protected bool _isGray;

    /// <summary>
    /// Read by SetOldMaterialSwitch at index _imageAdvancedType, or _imageAdvancedType + 1 when
    /// gray; e.g. type 2 reads index 2, or index 3 when gray. There is no bounds check, so the list
    /// must reach that index.
    /// </summary>
    [SerializeField]
    protected List<Material>
        _materials = new List<UnityEngine.Material>(); //default, default_gray, gatling, gatling_gray, ...................

    public int AdvType
    {
        get { return _imageAdvancedType; }
    }

    protected override void OnDisable()
    {
        base.OnDisable();
    }

    public bool IsGray
    {
        get { return _isGray; }
        // SetMaterial must run first so that UpdateMaterial pushes the newly chosen material
        // rather than the previous one.
        set
        {
            _isGray = value;
            SetMaterial();
            UpdateMaterial();
        }
    }

    void SetMaterial()
    {
        if (_materialDB == null)
        {
            SetOldMaterialSwitch();
            return;
        }


        // A null result means the asset has no entry with this id or the entry's material is
        // unset. The image then reverts to the Graphic default material instead of keeping the
        // previous one.
        Material mat = _materialDB.GetMat(_imageAdvancedType, _isGray);
        if (mat == null)
        {
            material = defaultMaterial;
            return;
        }

        material = mat;
    }

    void SetOldMaterialSwitch()
    {
        // A missing or empty list leaves the current material unchanged.
        if (_materials == null || _materials.Count <= 0)
            return;

        if (IsGray)
            material = _materials[_imageAdvancedType + 1];
        else
            material = _materials[_imageAdvancedType];
    }



#region Mesh uv1 修改

    public void ModifyMesh(Mesh mesh)
    {
    }

    /// <summary>
    /// Modify the mesh.
    /// </summary>
    /// <param name="verts">The mesh to modify.</param>
    public void ModifyMesh(VertexHelper verts)
    {
        // An inactive image or one with no sprite keeps the uv1 values as generated.
        if (!this.IsActive())
        {
            return;
        }
        if (sprite == null)
        {
            return;
        }
        var count = verts.currentVertCount;

        if (count == 0) return;

        // The sprite-mesh, sliced, tiled and filled handlers are empty, so only a simple quad
        // without the sprite mesh gets uv1 written.
        switch (type)
        {
            case Type.Simple:
                if (!useSpriteMesh) SimpleSpriteSetUV1(verts);
                else SpriteSetUV1(verts);
                break;
            case Type.Sliced:
                SlicedSpriteSetUV1(verts);
                break;
            case Type.Tiled:
                TiledSpriteSetUV1(verts);
                break;
            case Type.Filled:
                FilledSpriteSetUV1(verts);
                break;
        }
    }

    void SimpleSpriteSetUV1(VertexHelper vh)
    {
        // Only the plain four-vertex quad is handled; any other vertex count is left untouched.
        if (vh.currentVertCount != 4)
        {
            return;
        }
        Vector4 padding;
        // Padding is the sprite's transparent border in pixels (left, bottom, right, top);
        // dividing by the rect size turns it into fractions. E.g. a 100x50 rect with padding (10,
        // 5, 0, 0) gives (0.1, 0.1, 0, 0).
        padding = sprite == null ? Vector4.zero : UnityEngine.Sprites.DataUtility.GetPadding(sprite);
        Vector4 uv1Padding = new Vector4(
            padding.x / sprite.rect.width, padding.y / sprite.rect.height,
            padding.z / sprite.rect.width, padding.w / sprite.rect.height
        );

        // Vertices are taken as bottom-left, top-left, top-right, bottom-right. uv1 spans 0..1
        // over the full sprite rect and is inset by the padding, so the left vertex in the example
        // above gets u = 0.1.
        var vertex = new UIVertex();
        vh.PopulateUIVertex(ref vertex, 0);
        vertex.uv1 = new Vector2(0 + uv1Padding.x, 0 + uv1Padding.y);
        vh.SetUIVertex(vertex, 0);

        vh.PopulateUIVertex(ref vertex, 1);
        vertex.uv1 = new Vector2(0 + uv1Padding.x, 1 - uv1Padding.w);
        vh.SetUIVertex(vertex, 1);

        vh.PopulateUIVertex(ref vertex, 2);
        vertex.uv1 = new Vector2(1 - uv1Padding.z, 1 - uv1Padding.w);
        vh.SetUIVertex(vertex, 2);

        vh.PopulateUIVertex(ref vertex, 3);
        // This corner's y uses the same positive inset as the first vertex, so the bottom edge
        // stays level in uv1.
        vertex.uv1 = new Vector2(1 - uv1Padding.z, 0 + uv1Padding.y);
        vh.SetUIVertex(vertex, 3);
    }

    void SpriteSetUV1(VertexHelper vh)
    {
    }

    void SlicedSpriteSetUV1(VertexHelper vh) { }

    void TiledSpriteSetUV1(VertexHelper vh) { }

    void FilledSpriteSetUV1(VertexHelper vh) { }





#endregion
}
