/*
 * Creates two marker objects under a root that carries a SpriteRenderer and hands them out by
 * anchor number. One marker sits at the vertical centre and one at the top edge of the sprite's
 * visible area, with transparent padding trimmed, both at local x and z zero. SetupChildren builds
 * the markers, and every lookup calls it, so a lookup either creates them or, once ChildrenIsSet
 * is true, moves them to fit the current sprite. DestroyAnchorInstances removes them and clears
 * the flag so they can be built again.
 */
using System;
using UnityEngine;
using UnityEngine.Scripting;
using UnityEngine.Sprites;

#pragma warning disable 1591

namespace SoldaLix.Playback
{
    public sealed class SimpleSpriteTransformHolder : TransformHolderBase
    {
        /// <summary>
        /// 扱うアンカー
        /// </summary>
        /// <remarks> SpriteTransformHolder.Anchor とは異なる取扱にしようと考えている</remarks>
        public enum Anchor
        {
            /// <summary>
            /// Custom, and any number outside this enum, resolves to Root itself in GetTransform.
            /// </summary>
            Custom,

            Top,
            Center,
        }

        /// <summary>
        /// アイコン表示する場合に使うスプライト
        /// </summary>
        private SpriteRenderer spriteRenderer;

        /// <summary>
        /// ピボットセンター高さ
        /// </summary>
        private Transform pivotVerticalCenter;

        /// <summary>
        /// 表示スプライト上端
        /// </summary>
        private Transform pivotTop;

        /// <summary>
        /// Inspector上で任意の子Transform情報を使用する時
        /// </summary>
        /// <param name="rootTransform"></param>
        /// <param name="childrenObjects"></param>
        public SimpleSpriteTransformHolder(Transform rootTransform, Transform[] childrenObjects)
        {
            Root = rootTransform;
            ChildrenPreset = childrenObjects;
        }

        /// <summary>
        /// 自動取得による使用の場合
        /// </summary>
        /// <param name="rootTransform"></param>
        public SimpleSpriteTransformHolder(Transform rootTransform)
        {
            Root = rootTransform;
            ChildrenPreset = null;
        }

        /// <summary>
        /// 作成したインスタンスを削除します
        /// </summary>
        public void DestroyAnchorInstances()
        {
            Destroy(pivotVerticalCenter);
            Destroy(pivotTop);

            // Clearing the flag sends the next SetupChildren into the creation branch instead of
            // the reposition branch.
            ChildrenIsSet = false;
        }

        private void Destroy(Transform transform)
        {
            // Unity's bool conversion is false for null and already-destroyed objects, so markers
            // that are gone are skipped.
            if (transform)
            {
                UnityEngine.Object.Destroy(transform.gameObject);
            }
        }

        public override void UpdatePositions()
        {
            UpdatePosition(pivotVerticalCenter, Anchor.Center);
            UpdatePosition(pivotTop, Anchor.Top);
        }

        protected override void SetupChildren()
        {
            // MelneRexでは使用しない機能
            // エフェクトのアイコン表示に使用する

            if (ChildrenIsSet)
            {
                // Already set up: only re-run positioning, so the markers follow the renderer's
                // current sprite.
                UpdatePositions();
            }
            else if (Root)
            {
                // （オブジェクトにアタッチされている）スプライト情報を取得する
                spriteRenderer = Root.GetComponent<SpriteRenderer>();

                // Without a SpriteRenderer no markers are made here, and the marker fields keep
                // whatever they held before, which is null on first setup.
                if (spriteRenderer)
                {
                    pivotVerticalCenter = CreateAnchorInstance(Anchor.Center);

                    pivotTop = CreateAnchorInstance(Anchor.Top);
                }
            }

            // 実際にchildren[]にTransformを詰め替えるなどの処理
            base.SetupChildren();
        }



        /// <summary>
        /// Returns null when Root or the renderer is missing. Otherwise it makes a GameObject named
        /// after the anchor, parents it to Root and places it at once.
        /// </summary>
        private Transform CreateAnchorInstance(Anchor hardpoint)
        {
            // ガード
            if (Root == null || spriteRenderer == null)
            {
                return null;
            }

            var handle = new GameObject(hardpoint.ToString());
            DrawDebugIcon(handle, 4);
            var instance = handle.transform;
            instance.SetParent(Root);

            // Runs after SetParent so the localPosition written is relative to Root rather than
            // world space.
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
            var min = new Vector2(bounds.min.x + padding.x, bounds.max.y - padding.w);
            // 右下座標
            var max = new Vector2(bounds.max.x - padding.z, bounds.max.y - padding.w);
            // 左下座標
            var min2 = new Vector2(bounds.min.x + padding.x, bounds.min.y + padding.y);

            // スプライトのパディングを考慮したサイズ
            var sizePadding = new Vector3(max.x - min.x, max.y - min2.y, bounds.size.z);

            // 本来の画像に見えるサイズの中央位置 (パディングによって表示がされない四角を除いたもの)
            var paddingCenter = new Vector3(min.x + sizePadding.x / 2, min.y - sizePadding.y / 2, bounds.center.z);

            // Replaces the sprite bounds with the trimmed rectangle. The padding is read as x
            // left, y bottom, z right, w top and divided by pixelsPerUnit before being cut from
            // each side. Example: bounds (-1,-1)–(1,1) with padding (10, 20, 10, 0) px at 100
            // px/unit gives (0.1, 0.2, 0.1, 0), size (1.8, 1.8) and centre y 1 − 0.9 = 0.1. Top
            // therefore lands at y 1.0 and Center at y 0.1.
            bounds.center = paddingCenter;
            bounds.size = sizePadding;

            // Only Top and Center are placed; any other value leaves the marker untouched.
            switch (hardpoint)
            {
                case Anchor.Top:
                    instance.localPosition = new Vector3(0, bounds.max.y, 0);
                    instance.localRotation = Quaternion.Euler(0, 0, 0);
                    break;
                case Anchor.Center:
                    instance.localPosition = new Vector3(0, bounds.center.y, 0);
                    instance.localRotation = Quaternion.Euler(0, 0, 0);
                    break;
                default:
                    break;
            }
        }

        public override Transform GetTransform(int hardpoint)
        {
            // Casts the number to Anchor: 0 is Custom, 1 Top, 2 Center.
            return GetTransform((Anchor) hardpoint);
        }
        
        private Transform GetTransform(Anchor hp)
        {
            // Setup runs on every lookup, so an existing marker is repositioned before it is
            // returned.
            SetupChildren();

            switch (hp)
            {
                case Anchor.Top:
                    return pivotTop;

                case Anchor.Center:
                    return pivotVerticalCenter;

                default:
                    return Root;
            }
        }
    }
}

#pragma warning restore 1591
