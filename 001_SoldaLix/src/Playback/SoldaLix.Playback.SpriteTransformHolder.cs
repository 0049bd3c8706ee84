/*
 * Builds fifteen marker objects under a root that carries a SpriteRenderer. They mark the corners,
 * edge midpoints and centre of the sprite's visible rectangle with transparent padding trimmed,
 * plus six points that keep one coordinate at the root's local origin. Most are rotated about Z to
 * face outward. SetupChildren creates the markers and every GetTransform lookup calls it; once
 * ChildrenIsSet is true, later calls reposition them instead. DestroyAnchorInstances removes them
 * all and clears the flag so the next lookup rebuilds them, and GetTransform maps an anchor number
 * to a marker or to Root.
 */
using System;
using UnityEngine;
using UnityEngine.Scripting;
using UnityEngine.Sprites;

#pragma warning disable 1591

namespace SoldaLix.Playback
{
    /// <summary>
    /// Anchor numbers given to GetTransform(int) follow the enum order below, starting at 0 for
    /// Custom.
    /// </summary>
    public sealed class SpriteTransformHolder : TransformHolderBase
    {
        /// <summary>
        /// 扱うハードポイント
        /// </summary>
        /// <remarks> TransformHolder とは異なる取扱にしようと考えている</remarks>
        public enum Anchor
        {
            /// <summary>
            /// Custom, and any number not in this enum, resolves to Root rather than to a marker.
            /// </summary>
            Custom,

            LeftTop,
            Top,
            RightTop,

            Left,
            Center,
            Right,

            LeftBottom,
            Bottom,
            RightBottom,

            /// <summary>
            /// The Pivot anchors sit on the root's origin along one axis. PivotVerticalCenter,
            /// PivotTop and PivotBottom have x = 0, while PivotHorizotalCenter, PivotLeft and
            /// PivotRight have y = 0.
            /// </summary>
            PivotVerticalCenter,
            PivotHorizotalCenter,

            PivotLeft,
            PivotTop,
            PivotRight,
            PivotBottom,
        }

        /// <summary>
        /// アイコン表示する場合に使うスプライト
        /// </summary>
        private SpriteRenderer spriteRenderer;

        /// <summary>
        /// 表示スプライト左上
        /// </summary>
        private Transform leftTop;

        /// <summary>
        /// 表示スプライト上
        /// </summary>
        private Transform top;

        /// <summary>
        /// 表示スプライト右上
        /// </summary>
        private Transform rightTop;

        /// <summary>
        /// 表示スプライト左
        /// </summary>
        private Transform left;

        /// <summary>
        /// 表示スプライト中央
        /// </summary>
        private Transform center;

        /// <summary>
        /// 表示スプライト右
        /// </summary>
        private Transform right;

        /// <summary>
        /// 表示スプライト左下
        /// </summary>
        private Transform leftBottom;

        /// <summary>
        /// 表示スプライト下
        /// </summary>
        private Transform bottom;

        /// <summary>
        /// 表示スプライト右下
        /// </summary>
        private Transform rightBottom;

        /// <summary>
        /// ピボットセンター高さ
        /// </summary>
        private Transform pivotVerticalCenter;

        /// <summary>
        /// ピボット水平センター
        /// </summary>
        private Transform pivotHorizontalCenter;

        /// <summary>
        /// 表示スプライト左座標
        /// </summary>
        private Transform pivotLeft;

        /// <summary>
        /// 表示スプライト上端
        /// </summary>
        private Transform pivotTop;

        /// <summary>
        /// 表示スプライト右座標
        /// </summary>
        private Transform pivotRight;

        /// <summary>
        /// 表示スプライト下端
        /// </summary>
        private Transform pivotBottom;

        /// <summary>
        /// Inspector上で任意の子Transform情報を使用する時
        /// </summary>
        /// <param name="rootTransform"></param>
        /// <param name="childrenObjects"></param>
        public SpriteTransformHolder(Transform rootTransform, Transform[] childrenObjects)
        {
            Root = rootTransform;
            ChildrenPreset = childrenObjects;
        }

        /// <summary>
        /// 自動取得による使用の場合
        /// </summary>
        /// <param name="rootTransform"></param>
        public SpriteTransformHolder(Transform rootTransform)
        {
            Root = rootTransform;
            ChildrenPreset = null;
        }

        /// <summary>
        /// 作成したインスタンスを削除します
        /// </summary>
        public void DestroyAnchorInstances()
        {
            // Destroys each marker GameObject that still exists. The fields keep their destroyed
            // references, which Unity compares equal to null, until SetupChildren assigns new
            // ones.
            Destroy(leftTop);
            Destroy(top);
            Destroy(rightTop);
            Destroy(left);
            Destroy(center);
            Destroy(right);
            Destroy(leftBottom);
            Destroy(bottom);
            Destroy(rightBottom);
            Destroy(pivotVerticalCenter);
            Destroy(pivotHorizontalCenter);
            Destroy(pivotLeft);
            Destroy(pivotTop);
            Destroy(pivotRight);
            Destroy(pivotBottom);

            // Resetting the flag sends the next SetupChildren into the creation branch.
            ChildrenIsSet = false;
        }

        private void Destroy(Transform transform)
        {
            // Unity's bool conversion is false for null and destroyed objects, so missing markers
            // are skipped.
            if (transform)
            {
                UnityEngine.Object.Destroy(transform.gameObject);
            }
        }

        public override void UpdatePositions()
        {
            // Recomputes the trimmed bounds separately for each anchor; UpdatePosition's guard
            // skips markers that were never created.
            UpdatePosition(leftTop      , Anchor.LeftTop        );
            UpdatePosition(top          , Anchor.Top            );
            UpdatePosition(rightTop     , Anchor.RightTop       );

            UpdatePosition(left         , Anchor.Left           );
            UpdatePosition(center       , Anchor.Center         );
            UpdatePosition(right        , Anchor.Right          );

            UpdatePosition(leftBottom   , Anchor.LeftBottom     );
            UpdatePosition(bottom       , Anchor.Bottom         );
            UpdatePosition(rightBottom  , Anchor.RightBottom    );

            UpdatePosition(pivotVerticalCenter, Anchor.PivotVerticalCenter);
            UpdatePosition(pivotHorizontalCenter, Anchor.PivotHorizotalCenter);

            UpdatePosition(pivotLeft    , Anchor.PivotLeft      );
            UpdatePosition(pivotTop     , Anchor.PivotTop       );
            UpdatePosition(pivotRight   , Anchor.PivotRight     );
            UpdatePosition(pivotBottom  , Anchor.PivotBottom    );
        }

        protected override void SetupChildren()
        {
            // MelneRexでは使用しない機能
            // エフェクトのアイコン表示に使用する

            if (ChildrenIsSet)
            {
                // Already set up: only reposition, so the markers follow sprite changes made after
                // creation.
                UpdatePositions();
            }
            else if (Root)
            {
                // （オブジェクトにアタッチされている）スプライト情報を取得する
                spriteRenderer = Root.GetComponent<SpriteRenderer>();

                // With no SpriteRenderer on Root nothing is created here, and each marker field
                // keeps its earlier value, which is null on first setup.
                if (spriteRenderer)
                {
                    // Each call places its marker as soon as it is made, so all fifteen are
                    // positioned before base setup runs.
                    leftTop     = CreateAnchorInstance(Anchor.LeftTop);
                    top         = CreateAnchorInstance(Anchor.Top);
                    rightTop    = CreateAnchorInstance(Anchor.RightTop);

                    left        = CreateAnchorInstance(Anchor.Left);
                    center      = CreateAnchorInstance(Anchor.Center);
                    right       = CreateAnchorInstance(Anchor.Right);

                    leftBottom  = CreateAnchorInstance(Anchor.LeftBottom);
                    bottom      = CreateAnchorInstance(Anchor.Bottom);
                    rightBottom = CreateAnchorInstance(Anchor.RightBottom);

                    pivotVerticalCenter = CreateAnchorInstance(Anchor.PivotVerticalCenter);
                    pivotHorizontalCenter = CreateAnchorInstance(Anchor.PivotHorizotalCenter);

                    pivotLeft   = CreateAnchorInstance(Anchor.PivotLeft);
                    pivotTop    = CreateAnchorInstance(Anchor.PivotTop);
                    pivotRight  = CreateAnchorInstance(Anchor.PivotRight);
                    pivotBottom = CreateAnchorInstance(Anchor.PivotBottom);
                }
            }

            // 実際にchildren[]にTransformを詰め替えるなどの処理
            base.SetupChildren();
        }

        

        /// <summary>
        /// Returns null without creating anything when Root or the renderer is missing. Otherwise
        /// the new GameObject takes the anchor's enum name, for example "LeftBottom".
        /// </summary>
        private Transform CreateAnchorInstance(Anchor hardpoint)
        {
            // ガード
            if (Root == null || spriteRenderer == null)
            {
                return null;
            }

            var handle = new GameObject(hardpoint.ToString());
            DrawDebugIcon(handle, 2);
            var instance = handle.transform;
            // Parenting comes before UpdatePosition so the localPosition and localRotation written
            // are relative to Root.
            instance.SetParent(Root);

            UpdatePosition(instance, hardpoint);

            return instance;
        }

        /// <summary>
        /// Hardpointに応じたローカル座標の位置に調整する
        /// </summary>
        /// <param name="instance"></param>
        /// <param name="hardpoint"></param>
        private void UpdatePosition(Transform instance, Anchor hardpoint)
        {
            // ガード
            if (instance == null || spriteRenderer == null || spriteRenderer.sprite == null)
            {
                // A renderer with no sprite leaves the marker where it was.
                return;
            }
            
            // スプライトのバウンディングボックスとパディングから表示範囲のバウンディングボックスを算出

            // スプライトのバウンディングボックス
            var bounds = spriteRenderer.sprite.bounds;

            // スプライトのパディングサイズ (単位 : pixel)
            var padding = DataUtility.GetPadding(spriteRenderer.sprite);

            // 単位をunityの単位系に変換する (単位 : unit (pixelper unit))
            padding /= spriteRenderer.sprite.pixelsPerUnit;

            // 左上座標
            var min = new Vector2( bounds.min.x + padding.x , bounds.max.y - padding.w );
            // 右下座標
            var max = new Vector2( bounds.max.x - padding.z , bounds.max.y - padding.w );
            // 左下座標
            var min2 = new Vector2(bounds.min.x + padding.x, bounds.min.y + padding.y);

            // スプライトのパディングを考慮したサイズ
            var sizePadding = new Vector3(max.x - min.x, max.y - min2.y, bounds.size.z);

            // 本来の画像に見えるサイズの中央位置 (パディングによって表示がされない四角を除いたもの)
            var paddingCenter = new Vector3(min.x + sizePadding.x / 2 , min.y - sizePadding.y / 2 , bounds.center.z);
            
            // Replaces the sprite bounds with the trimmed rectangle. The padding is read as x
            // left, y bottom, z right, w top, converted from pixels by pixelsPerUnit and cut from
            // each side. Example: bounds (-1,-1)–(1,1) with padding (10, 20, 10, 0) px at 100
            // px/unit becomes (0.1, 0.2, 0.1, 0). The size is then (1.8, 1.8) and the centre (-0.9
            // + 0.9, 1 − 0.9) = (0, 0.1), giving trimmed min (-0.9, -0.8) and max (0.9, 1.0).
            bounds.center = paddingCenter;
            bounds.size = sizePadding;
            
            // The Z rotation points each edge or corner marker away from the centre: 0 right, 90
            // up, 180 left, -90 down, and ±45 or ±135 for corners. Every z position is 0 whatever
            // the bounds' z.
            switch (hardpoint)
            {
                // With the example bounds, LeftTop goes to (-0.9, 1.0, 0).
                case Anchor.LeftTop :
                    instance.localPosition = new Vector3(bounds.min.x, bounds.max.y, 0);
                    instance.localRotation = Quaternion.Euler(0, 0, 135);
                    break;
                case Anchor.Top:
                    instance.localPosition = new Vector3(bounds.center.x, bounds.max.y, 0);
                    instance.localRotation = Quaternion.Euler(0, 0, 90);
                    break;
                case Anchor.RightTop:
                    instance.localPosition = new Vector3(bounds.max.x, bounds.max.y, 0);
                    instance.localRotation = Quaternion.Euler(0, 0, 45);
                    break;
                case Anchor.Left:
                    instance.localPosition = new Vector3(bounds.min.x, bounds.center.y, 0);
                    instance.localRotation = Quaternion.Euler(0, 0, 180);
                    break;
                case Anchor.Center:
                    // Center, like the two Pivot centre anchors, uses rotation 0, the same as
                    // Right.
                    instance.localPosition = new Vector3(bounds.center.x, bounds.center.y, 0);
                    instance.localRotation = Quaternion.Euler(0, 0, 0);
                    break;
                case Anchor.Right:
                    instance.localPosition = new Vector3(bounds.max.x, bounds.center.y, 0);
                    instance.localRotation = Quaternion.Euler(0, 0, 0);
                    break;
                case Anchor.LeftBottom:
                    instance.localPosition = new Vector3(bounds.min.x, bounds.min.y, 0);
                    instance.localRotation = Quaternion.Euler(0, 0, -135);
                    break;
                case Anchor.Bottom:
                    instance.localPosition = new Vector3(bounds.center.x, bounds.min.y, 0);
                    instance.localRotation = Quaternion.Euler(0, 0, -90);
                    break;
                case Anchor.RightBottom:
                    instance.localPosition = new Vector3(bounds.max.x, bounds.min.y, 0);
                    instance.localRotation = Quaternion.Euler(0, 0, -45);
                    break;
                // Takes only the trimmed centre height and keeps x at the root's origin; with the
                // example bounds that is (0, 0.1, 0).
                case Anchor.PivotVerticalCenter:
                    instance.localPosition = new Vector3(0, bounds.center.y, 0);
                    instance.localRotation = Quaternion.Euler(0, 0, 0);
                    break;
                // Keeps y at the root's origin and takes the trimmed centre's x.
                case Anchor.PivotHorizotalCenter:
                    instance.localPosition = new Vector3(bounds.center.x, 0, 0);
                    instance.localRotation = Quaternion.Euler(0, 0, 0);
                    break;
                // PivotLeft and PivotRight lie on the root's local x axis at the trimmed left and
                // right edges. A sprite whose pivot is not centred vertically still gets them at y
                // = 0.
                case Anchor.PivotLeft:
                    instance.localPosition = new Vector3(bounds.min.x, 0, 0);
                    instance.localRotation = Quaternion.Euler(0, 0, 180);
                    break;
                case Anchor.PivotRight:
                    instance.localPosition = new Vector3(bounds.max.x, 0, 0);
                    instance.localRotation = Quaternion.Euler(0, 0, 0);
                    break;
                // The position matches SimpleSpriteTransformHolder's Top: x stays 0 and y is the
                // trimmed top edge.
                case Anchor.PivotTop:
                    instance.localPosition = new Vector3(0, bounds.max.y, 0);
                    instance.localRotation = Quaternion.Euler(0, 0, 90);
                    break;
                case Anchor.PivotBottom:
                    instance.localPosition = new Vector3(0, bounds.min.y, 0);
                    instance.localRotation = Quaternion.Euler(0, 0, -90);
                break;
            }
        }

        public override Transform GetTransform(int hardpoint)
        {
            // Casts the number to Anchor; for example 5 is Center and 14 is PivotRight.
            return GetTransform((Anchor)hardpoint);
        }
        
        private Transform GetTransform(Anchor hp)
        {
            // Setup runs on every lookup, so when a sprite renderer is present the returned marker
            // has just been created or repositioned to the current sprite.
            SetupChildren();

            switch (hp)
            {
                case Anchor.LeftTop:            return leftTop;
                case Anchor.Top:                return top;
                case Anchor.RightTop:           return rightTop;

                case Anchor.Left:               return left;
                case Anchor.Center:             return center;
                case Anchor.Right:              return right;

                case Anchor.LeftBottom:         return leftBottom;
                case Anchor.Bottom:             return bottom;
                case Anchor.RightBottom:        return rightBottom;

                case Anchor.PivotVerticalCenter: return pivotVerticalCenter;
                case Anchor.PivotHorizotalCenter: return pivotHorizontalCenter;

                case Anchor.PivotLeft:          return pivotLeft;
                case Anchor.PivotTop:           return pivotTop;
                case Anchor.PivotRight:         return pivotRight;
                case Anchor.PivotBottom:        return pivotBottom;

                // Custom and out-of-range numbers fall back to Root.
                default: return Root;
            }
        }
    }
}

#pragma warning restore 1591
