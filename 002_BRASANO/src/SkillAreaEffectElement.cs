/*
 * Drives one part of a skill range preview from shape values. Each public setter acts only when
 * affectType matches its shape; propertyType then chooses whether to move, rotate or scale the obj
 * transform, or to write radius, angle, size or line length into child SimpleShape components.
 * OnEnable, also run from Reset, defaults obj to this transform and caches the child renderers and
 * shapes that the setters later walk. SetColor tints those renderers through per-renderer
 * MaterialPropertyBlocks and recolours the shapes. Any type and property pair not listed in a
 * setter's switch leaves the element untouched.
 */
using System;
using UnityEngine;

/// <summary>
/// 技能預覽範例
/// </summary>
[ExecuteAlways]
public class SkillAreaEffectElement : MonoBehaviour
{
    /// <summary>
    /// Transform that the position, rotation and scale setters change; it may point at another
    /// object, and is filled with this transform only when empty.
    /// </summary>
    [HideInInspector]
    public Transform obj;
    [HideInInspector]
    public SimpleShape[] simpleShapes;
    [HideInInspector]
    public Renderer[] rens;
    /// <summary>
    /// Holds one block per entry of rens, matched by index; each block is made on first use in
    /// SetColor and kept, so repeated tint calls reuse it.
    /// </summary>
    private MaterialPropertyBlock[] propertyBlocks;
    [Header("當設定顏色時，要使用的材質屬性名稱，像是 _TintColor / _Color")]
    public bool affectMaterialProperty;
    public string materialPropertyName = "_Color";
    [Header("此特效為哪一種技能範圍形狀")]
    public SkillAreaEffect.AffectType affectType;
    [Header("此特效會改變什麼參數")]
    public SkillAreaEffect.PropertyType propertyType;

    /// <summary>
    /// 矩形 寬(X)、高(Y) 哪個方向影響線條長度
    /// </summary>
    public enum Direction
    {
        /// <summary>
        /// 以寬度設定線條長度
        /// </summary>
        X,
        /// <summary>
        /// 以高度設定線條長度
        /// </summary>
        Y
    }

    #region 圓形
    /// <summary>
    /// Multiplier on the incoming radius or size: with Position it is the z distance per radius
    /// unit, with Scale the scale per unit, and for rectangles the length of the offset along the
    /// anchor direction.
    /// </summary>
    [Tooltip("當為圓形或扇形時，參數類行為 Position 如果要轉角度，請在該特效上層建1個空物件轉")]
    [Header("Position (x,y,1) / Scale (1,1,1)")]
    public float vector = 1;
    #endregion

    #region 扇形
    /// <summary>
    /// Fraction of the half sector angle used as yaw: -1 and 1 point at the two edges and 0 at the
    /// centre, so a 90 degree sector with 0.5 gives 22.5 degrees.
    /// </summary>
    [Range(-1, 1)]
    [Header("當為扇形時，扇形角度 影響參數類行為 Rotation 的 Y旋轉角度")]
    public float sectorPosition;
    /// <summary>
    /// A value above 0 makes the z scale equal to radius times this factor; 0 or less keeps the z
    /// scale capped at 1.
    /// </summary>
    [Header("當為扇形時，半徑 影響參數類行為 Rotation 的 Z縮放值")]
    public float sectorScaleDirection;
    [Header("當為扇形時，半徑 影響參數類行為 Rotation 的 Z位移值")]
    public float sectorOffsetDirection;
    #endregion

    #region 矩形
    [Tooltip("當為矩形時，vector 變成 offset 並且會受錨點方向影響，若要鎖定在錨點位置，vector請設成0。")]
    [Header("當為矩形時，寬高 影響參數類行為 Position 的錨點 (-1,-1)~(1,1)")]
    public Vector2 anchor = Vector2.zero;
    [Header("當為矩形時，寬高 影響參數類行為 Position 的縮放方向")]
    public Vector2 positionScaleDirection = Vector2.zero;
    [Header("當為矩形時，寬X 或 高Y 影響參數類行為 線段長度")]
    public Direction lineStretchDirection = Direction.Y;

    /// <summary>
    /// Runs the same setup as OnEnable when the component is added or reset in the editor, so obj
    /// and the cached arrays are filled before any setter runs.
    /// </summary>
    void Reset()
    {
        OnEnable();
    }

    /// <summary>
    /// The child arrays are rebuilt on every enable, so children added or removed later are seen
    /// only after the next enable. GetComponentsInChildren also returns components on this object
    /// and skips inactive children.
    /// </summary>
    void OnEnable()
    {
        //默認自身obj
        if (!obj)
        {
            obj = transform;
        }
        //取得元件
        rens = GetComponentsInChildren<Renderer>();
        simpleShapes = GetComponentsInChildren<SimpleShape>();
    }
    #endregion

    #region 參數設定器
    #region 位置
    /// <summary>
    /// 參數類行為 Position，寬度，z的對應數值變化
    /// </summary>
    /// <param name="radius">圓的半徑，扇形的半徑</param>
    private void PositionRadiusSetter(float radius)
    {
        // Only z changes and x and y are kept; vector 1 and radius 3 put obj at z = 3.
        var pos = obj.localPosition;
        pos.z = vector * radius;
        obj.localPosition = pos;
    }
    #endregion

    #region 旋轉
    /// <summary>
    /// 參數類行為 Rotation，角度，y軸
    /// </summary>
    /// <param name="radius">目標半徑大小</param>
    /// <param name="sectorDegrees">目標角度大小</param>
    /// <param name="isShape">為利用繪圖元件來比對半徑大小縮放(只有線條元件才會使用，因為線條沒有z這個類型參數，所以要旋轉的話就借用此方法來比例圖片z長度)</param>
    private void RotationSectorSetter(float radius, float sectorDegrees, bool isShape)
    {
        // Yaw is half the sector angle times sectorPosition; for example, 120 degrees at
        // sectorPosition 1 gives 60 degrees.
        var v = sectorDegrees * 0.5f * sectorPosition;
        obj.localEulerAngles = new Vector3(0, v, 0);

        //扇形縮放方向
        if (sectorScaleDirection > 0 || radius < 1 || obj.localScale.z < 1)
        {
            var scale = obj.localScale;
            scale.z = sectorScaleDirection <= 0 ? Mathf.Min(radius, 1) : sectorScaleDirection * radius;
            obj.localScale = scale;
        }

        //扇形位置方向
        if (sectorOffsetDirection > 0)
        {
            // Forward turned by the same yaw, so obj sits out along the rotated direction: yaw 90,
            // radius 2 and factor 0.5 give (1, 0, 0). This replaces the whole local position.
            var rad = Quaternion.Euler(0, v, 0) * Vector3.forward;
            obj.localPosition = (radius * sectorOffsetDirection) * rad;
        }
    }
    #endregion

    #region 大小
    /// <summary>
    /// 參數類行為 Scale，寬度，x/z的對應數值變化
    /// </summary>
    /// <param name="value">圓的半徑，扇形的半徑</param>
    private void ScaleRadiusSetter(float value)
    {
        //獲得新的大小值
        var scale = vector * value;
        // Scales all three axes evenly, y included; vector 2 and radius 1.5 give 3 on each axis.
        obj.localScale = new Vector3(scale, scale, scale);
    }
    #endregion

    #region 矩形位置
    /// <summary>
    /// 參數類行為 Position，寬，x的對應數值變化
    /// </summary>
    /// <param name="value"></param>
    private void PositionRectangleSetter(Vector2 value)
    {
        // Half extents, so an anchor of ±1 reaches an edge. Size (4, 2), anchor (1, -1) and vector
        // 0.5 give (2, 0, -1) plus about (0.35, 0, -0.35) along the normalized anchor, about
        // (2.35, 0, -1.35). A zero anchor normalizes to zero and places obj at the centre whatever
        // vector is.
        float width = value.x * 0.5f;
        float height = value.y * 0.5f;

        //設定 anchor 錨點
        var poss = new Vector3(width * anchor.x, 0, height * anchor.y);

        //設定位置，anchor 方向 * vector 比例
        poss += new Vector3(anchor.x, 0, anchor.y).normalized * vector;

        //獲得新的大小值
        obj.localPosition = poss;

        // A zero direction skips scaling. Otherwise each axis with a zero factor keeps its current
        // scale, so direction (0, 1) and size (4, 2) set only z, to 2.
        if (positionScaleDirection != Vector2.zero)
        {
            var scale = obj.localScale;
            var x = positionScaleDirection.x == 0 ? scale.x : positionScaleDirection.x * value.x;
            var z = positionScaleDirection.y == 0 ? scale.z : positionScaleDirection.y * value.y;
            obj.localScale = new Vector3(x, scale.y, z);
        }
    }
    #endregion

    #region 矩形大小
    /// <summary>
    /// 參數類行為 Scale，寬高，x/z的對應數值變化
    /// </summary>
    /// <param name="value">矩形的寬、高</param>
    private void ScaleRectangleSetter(Vector2 value)
    {
        //獲得新的大小值
        obj.localScale = new Vector3(vector * value.x, obj.localScale.y, vector * value.y);
    }
    #endregion

    #region 繪圖元件
    /// <summary>
    /// 對所有繪圖元件套用設定
    /// </summary>
    /// <typeparam name="T">數值傳遞的類型，通常是 <see cref="float"/></typeparam>
    /// <param name="setter">方法</param>
    /// <param name="value">值</param>
    private void ForeachShapeSetter<T>(Action<SimpleShape, T> setter, T value)
    {
        // Covers the case where OnEnable has not filled simpleShapes yet; null entries, such as
        // destroyed children, are skipped one at a time.
        if (simpleShapes == null)
            return;

        foreach (var item in simpleShapes)
        {
            if (item == null)
                continue;

            setter(item, value);
        }
    }

    /// <summary>
    /// 改變元件顏色設定
    /// </summary>
    /// <param name="simpleShape"></param>
    /// <param name="color"></param>
    private void ShapeColorSetter(SimpleShape simpleShape, Color color)
    {
        simpleShape.color = color;
    }

    /// <summary>
    /// 改變元件半徑設定
    /// </summary>
    /// <param name="simpleShape"></param>
    /// <param name="radius"></param>
    private void ShapeRadiusSetter(SimpleShape simpleShape, float radius)
    {
        simpleShape.circleRadius = radius;
    }

    /// <summary>
    /// 改變元件角度設定
    /// </summary>
    /// <param name="simpleShape"></param>
    /// <param name="sectorDegrees"></param>
    private void ShapeSectorDegreesSetter(SimpleShape simpleShape, float sectorDegrees)
    {
        simpleShape.sectorDegrees = sectorDegrees;
    }

    /// <summary>
    /// 改變元件線條長度設定
    /// </summary>
    /// <param name="simpleShape"></param>
    /// <param name="radius"></param>
    private void ShapeLineLengthSetter(SimpleShape simpleShape, float radius)
    {
        simpleShape.lineLength = radius;
    }

    /// <summary>
    /// 改變元件大小設定
    /// </summary>
    /// <param name="simpleShape"></param>
    /// <param name="size"></param>
    private void ShapeSizeSetter(SimpleShape simpleShape, Vector2 size)
    {
        simpleShape.rectangleWidth = size.x;
        simpleShape.rectangleHeight = size.y;
    }
    #endregion 
    #endregion

    #region 對外設定參數接口
    /// <summary>
    /// 設定特效本身顏色
    /// </summary>
    /// <param name="color">特效顏色</param>
    public void SetColor(Color color)
    {
        // Renderers are tinted only when the cache holds any; the shape loop at the end runs in
        // every case.
        if (rens != null && rens.Length > 0)
        {
            //初始化 MaterialPropertyBlock
            if (propertyBlocks == null || propertyBlocks.Length < rens.Length)
            {
                propertyBlocks = new MaterialPropertyBlock[rens.Length];
            }

            for (int i = 0; i < rens.Length; i++)
            {
                if (rens[i] == null)
                    continue;

                //如果要改材質的屬性，一樣使用 MaterialPropertyBlock
                if (affectMaterialProperty)
                {
                    if (propertyBlocks[i] == null)
                    {
                        propertyBlocks[i] = new MaterialPropertyBlock();
                    }
                    // Reading the renderer's current block first keeps its other overrides, so
                    // only the named colour property is replaced.
                    rens[i].GetPropertyBlock(propertyBlocks[i]);
                    propertyBlocks[i].SetColor(materialPropertyName, color);
                    rens[i].SetPropertyBlock(propertyBlocks[i]);
                }
                else
                {
                    // With the flag off, each renderer's overrides are cleared, so its material
                    // colours show unchanged and the tint reaches only the SimpleShape children.
                    rens[i].SetPropertyBlock(null);
                }
            }
        }

        ForeachShapeSetter(ShapeColorSetter, color);
    }

    /// <summary>
    /// 設定圓形範圍，實際上會根據指定的 <see cref="AffectType"/> 和 <see cref="PropertyType"/> 來調整比例或半徑值。
    /// </summary>
    /// <param name="radius"></param>
    public void SetRadius(float radius)
    {
        //判別技能範圍類型為 圓形 ？
        if (affectType == SkillAreaEffect.AffectType.Radius)
        {
            // Position moves obj along z, Scale scales it evenly, and ShapeRadius writes the
            // radius into the shapes; any other property type leaves this element unchanged.
            switch (propertyType)
            {
                case SkillAreaEffect.PropertyType.Position:
                    PositionRadiusSetter(radius);
                    break;
                case SkillAreaEffect.PropertyType.Scale:
                    ScaleRadiusSetter(radius);
                    break;
                case SkillAreaEffect.PropertyType.ShapeRadius:
                    ForeachShapeSetter(ShapeRadiusSetter, radius);
                    break;
            }
        }
    }

    /// <summary>
    /// 設定扇形範圍，實際上會根據指定的 <see cref="AffectType"/> 和 <see cref="PropertyType"/> 來調整比例或半徑值。
    /// </summary>
    /// <param name="radius"></param>
    public void SetSector(float radius, float sectorDegrees)
    {
        //判別技能範圍類型為 扇形 ？
        if (affectType == SkillAreaEffect.AffectType.Sector)
        {
            switch (propertyType)
            {
                case SkillAreaEffect.PropertyType.Position:
                    PositionRadiusSetter(radius);
                    break;
                case SkillAreaEffect.PropertyType.Rotation:
                    RotationSectorSetter(radius, sectorDegrees, false);
                    break;
                case SkillAreaEffect.PropertyType.Scale:
                    ScaleRadiusSetter(radius);
                    break;

                case SkillAreaEffect.PropertyType.ShapeRadius:
                    ForeachShapeSetter(ShapeRadiusSetter, radius);
                    ForeachShapeSetter(ShapeSectorDegreesSetter, sectorDegrees);
                    break;
                // Line length takes the radius, then the rotation setter turns obj and may also
                // scale or offset it to match the sector.
                case SkillAreaEffect.PropertyType.ShapeLength:
                    ForeachShapeSetter(ShapeLineLengthSetter, radius);
                    RotationSectorSetter(radius, sectorDegrees, true);
                    break;
            }
        }
    }

    /// <summary>
    /// Acts only on Rectangle elements; size is the full width (x) and height (y).
    /// </summary>
    public void SetRectangle(Vector2 size)
    {
        //判別技能範圍類型為 矩形 ？
        if (affectType == SkillAreaEffect.AffectType.Rectangle)
        {
            switch (propertyType)
            {
                case SkillAreaEffect.PropertyType.Position:
                    PositionRectangleSetter(size);
                    break;
                case SkillAreaEffect.PropertyType.Scale:
                    ScaleRectangleSetter(size);
                    break;
                case SkillAreaEffect.PropertyType.ShapeSize:
                    ForeachShapeSetter(ShapeSizeSetter, size);
                    break;
                // Places obj by anchor first, then sets line length from one side: with size (4,
                // 2) the length is 4 for lineStretchDirection X and 2 for Y.
                case SkillAreaEffect.PropertyType.ShapeLength:
                    PositionRectangleSetter(size);
                    ForeachShapeSetter(ShapeLineLengthSetter, lineStretchDirection == Direction.X ? size.x : size.y);
                    break;
            }
        }
    }
    #endregion
}
