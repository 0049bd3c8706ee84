/*
 * Resolves Head and Body hardpoints to child Transforms of a root by name, matching either against
 * a HardpointDefine or against two names given to the constructor. ForEachActionOnSetupChildren
 * stores the child it receives into head or body when its name matches. GetTransform calls
 * SetupChildren before reading those fields. No positions are computed, so UpdatePositions does
 * nothing.
 */
using UnityEngine;
using UnityEngine.Scripting;

#pragma warning disable 1591

namespace SoldaLix.Playback
{
    public sealed class SimpleTransformHolder : TransformHolderBase
    {
        /// <summary>
        /// 扱うハードポイント
        /// </summary>
        /// <remarks> TransformHolder とは異なる取扱にしようと考えている</remarks>
        public enum Hardpoint
        {
            /// <summary>
            /// Custom, and any number outside this enum, makes GetTransform return null.
            /// </summary>
            Custom,

            Head,
            Body,
        }

        private readonly AssetObject.HardpointDefine hardpointDefineSetOnInitialize;
        /// <summary>
        /// A null, empty or whitespace name turns off matching by that name.
        /// </summary>
        private readonly string headNameSetOnInitialize;
        private readonly string bodyNameSetOnInitialize;

        private Transform head;
        private Transform body;

        /// <summary>
        /// Inspector上で任意の子Transform情報を使用する時
        /// </summary>
        /// <param name="rootTransform"></param>
        /// <param name="childrenObjects"></param>
        /// <param name="hardpointDefine"></param>
        public SimpleTransformHolder(Transform rootTransform, Transform[] childrenObjects, AssetObject.HardpointDefine hardpointDefine = null)
        {
            Root = rootTransform;
            ChildrenPreset = childrenObjects;
            this.hardpointDefineSetOnInitialize = hardpointDefine;
        }

        /// <summary>
        /// 自動取得による使用の場合
        /// </summary>
        /// <param name="rootTransform"></param>
        /// <param name="hardpointDefine"></param>
        public SimpleTransformHolder(Transform rootTransform, AssetObject.HardpointDefine hardpointDefine = null)
        {
            Root = rootTransform;
            ChildrenPreset = null;
            this.hardpointDefineSetOnInitialize = hardpointDefine;
        }

        /// <summary>
        /// Inspector上で任意の子Transform情報を使用する時
        /// ポジション情報なし
        /// </summary>
        /// <param name="rootTransform"></param>
        /// <param name="headName"> Headに当たるオブジェクト名 </param>
        /// <param name="bodyName"> Bodyに当たるオブジェクト名 </param>
        public SimpleTransformHolder(Transform rootTransform, string headName, string bodyName)
        {
            Root = rootTransform;
            ChildrenPreset = null;
            // With this constructor there is no define, so only the two names can match.
            this.hardpointDefineSetOnInitialize = null;
            this.headNameSetOnInitialize = headName;
            this.bodyNameSetOnInitialize = bodyName;
        }

        public override void UpdatePositions()
        {
        }

        protected override void ForEachActionOnSetupChildren(string childName, Transform child)
        {
            base.ForEachActionOnSetupChildren(childName, child);

            // The define check is an else-if chain, so a name that the define lists for both Head
            // and Body is taken only as Head.
            if (hardpointDefineSetOnInitialize != null)
            {
                if (IsMatch(hardpointDefineSetOnInitialize, childName, Hardpoint.Head))
                { head = child; }
                else

                if (IsMatch(hardpointDefineSetOnInitialize, childName, Hardpoint.Body))
                { body = child; }
            }

            // Name checks run after the define check and apart from it, so a child matching
            // headNameSetOnInitialize overwrites a head set from the define. When several children
            // match, the last one handed in wins.
            if (
                string.IsNullOrWhiteSpace(headNameSetOnInitialize) == false
                && childName == headNameSetOnInitialize
                )
            {
                head = child;
            }

            if (
                string.IsNullOrWhiteSpace(bodyNameSetOnInitialize) == false
                && childName == bodyNameSetOnInitialize
                )
            {
                body = child;
            }
        }

        public override Transform GetTransform(int hardpoint)
        {
            return GetTransform((Hardpoint)hardpoint);
        }

        private Transform GetTransform(Hardpoint hp)
        {
            // Runs setup before each read so head and body can be filled by name matching first.
            SetupChildren();

            switch (hp)
            {
                case Hardpoint.Custom: return null;
                // ----------------------------- //
                case Hardpoint.Head: return head;
                case Hardpoint.Body: return body;
                // ----------------------------- //
                default: return null;
            }
        }

        private static bool IsMatch(AssetObject.HardpointDefine define, string name, Hardpoint hp)
        {
            switch (hp)
            {
                // A name matches only when it equals the define's field exactly, case included;
                // Custom never matches.
                case Hardpoint.Custom: return false;
                case Hardpoint.Head: return name == define.head;
                case Hardpoint.Body: return name == define.body;
                default:
                    return false;
            }
        }
    }
}

#pragma warning restore 1591
