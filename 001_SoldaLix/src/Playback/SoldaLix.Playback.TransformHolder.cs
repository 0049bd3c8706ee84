/*
 * Resolves thirteen named hardpoints, such as hands, feet, head and weapon start and end points,
 * to child Transforms of a root. It compares child names with the fields of a HardpointDefine.
 * ForEachActionOnSetupChildren stores the child it receives into the first hardpoint whose defined
 * name equals the child's name, and GetTransform calls SetupChildren before reading the stored
 * field. Without a HardpointDefine no hardpoint is ever assigned, so every lookup returns null.
 */
using UnityEngine;
using UnityEngine.Scripting;

#pragma warning disable 1591

namespace SoldaLix.Playback
{
    /// <summary>
    /// Hardpoint numbers given to GetTransform(int) follow the enum order, from 0 for Custom up to
    /// 13 for LeftHandWeaponEnd.
    /// </summary>
    public sealed class TransformHolder : TransformHolderBase
    {
        /// <summary>
        /// 扱うハードポイント
        /// </summary>
        public enum Hardpoint
        {
            /// <summary>
            /// Custom never matches a child name and always yields null.
            /// </summary>
            Custom,

            Biped,
            Top,
            Sit,
            Head,
            Body,
            RightHand,
            LeftHand,
            RightFoot,
            LeftFoot,
            RightHandWeaponStart,
            RightHandWeaponEnd,
            LeftHandWeaponStart,
            LeftHandWeaponEnd,
        }

        /// <summary>
        /// Optional; when it is null, ForEachActionOnSetupChildren assigns nothing and every
        /// hardpoint field stays null.
        /// </summary>
        private readonly AssetObject.HardpointDefine hardpointDefineSetOnInitialize;

        // ハードポイントの定義


        private Transform biped;    // ペット本体が取り付けられるハードポイント
        private Transform top;      // 頭上ハードポイント
        private Transform sit;      // 座った時の座標
        private Transform head;     // 頭ハードポイント
        private Transform body;     // 胴体ハードポイント
        private Transform rightHand;    // 右手ハードポイント
        private Transform leftHand;     // 左手ハードポイント
        private Transform rightFoot;    // 右足ハードポイント
        private Transform leftFoot;     // 左足ハードポイント
        /// <summary>
        /// Start point paired with rightHandWeaponEnd, matched against the define's
        /// rightHandWeaponStart name.
        /// </summary>
        private Transform rightHandWeaponStart;
        private Transform rightHandWeaponEnd;   // 右手武器ハードポイント
        /// <summary>
        /// Start point paired with leftHandWeaponEnd, matched against the define's
        /// leftHandWeaponStart name.
        /// </summary>
        private Transform leftHandWeaponStart;
        private Transform leftHandWeaponEnd;    // 左手武器ハードポイント

        /// <summary>
        /// Inspector上で任意の子Transform情報を使用する時
        /// </summary>
        /// <param name="rootTransform"></param>
        /// <param name="childrenObjects"></param>
        /// <param name="hardpointDefine"></param>
        public TransformHolder(Transform rootTransform, Transform[] childrenObjects, AssetObject.HardpointDefine hardpointDefine = null)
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
        public TransformHolder(Transform rootTransform, AssetObject.HardpointDefine hardpointDefine = null)
        {
            Root = rootTransform;
            ChildrenPreset = null;
            this.hardpointDefineSetOnInitialize = hardpointDefine;
        }

        /// <summary>
        /// There is nothing to recompute, because hardpoints are existing Transforms found by name
        /// rather than created markers.
        /// </summary>
        public override void UpdatePositions()
        {
        }

        protected override void ForEachActionOnSetupChildren(string childName, Transform child)
        {
            // The base handling runs first, before any hardpoint field is assigned from this
            // child.
            base.ForEachActionOnSetupChildren(childName, child);

            if (hardpointDefineSetOnInitialize != null)
            {
                // An else-if chain in enum order, so one child fills at most one hardpoint: if the
                // define gives Head and Body the same name, only head is set. When several
                // children share a defined name, each call overwrites the field and the last child
                // handed in wins.
                if (IsMatch(hardpointDefineSetOnInitialize, childName, Hardpoint.Biped))
                { biped = child; }
                else

                if (IsMatch(hardpointDefineSetOnInitialize, childName, Hardpoint.Top))
                { top = child; }
                else

                if (IsMatch(hardpointDefineSetOnInitialize, childName, Hardpoint.Sit))
                { sit = child; }
                else

                if (IsMatch(hardpointDefineSetOnInitialize, childName, Hardpoint.Head))
                { head = child; }
                else

                if (IsMatch(hardpointDefineSetOnInitialize, childName, Hardpoint.Body))
                { body = child; }
                else

                if (IsMatch(hardpointDefineSetOnInitialize, childName, Hardpoint.RightHand))
                { rightHand = child; }
                else

                if (IsMatch(hardpointDefineSetOnInitialize, childName, Hardpoint.LeftHand))
                { leftHand = child; }
                else

                if (IsMatch(hardpointDefineSetOnInitialize, childName, Hardpoint.RightFoot))
                { rightFoot = child; }
                else

                if (IsMatch(hardpointDefineSetOnInitialize, childName, Hardpoint.LeftFoot))
                { leftFoot = child; }
                else

                if (IsMatch(hardpointDefineSetOnInitialize, childName, Hardpoint.RightHandWeaponStart))
                { rightHandWeaponStart = child; }
                else

                if (IsMatch(hardpointDefineSetOnInitialize, childName, Hardpoint.RightHandWeaponEnd))
                { rightHandWeaponEnd = child; }
                else

                if (IsMatch(hardpointDefineSetOnInitialize, childName, Hardpoint.LeftHandWeaponStart))
                { leftHandWeaponStart = child; }
                else

                if (IsMatch(hardpointDefineSetOnInitialize, childName, Hardpoint.LeftHandWeaponEnd))
                { leftHandWeaponEnd = child; }
            }
        }

        public override Transform GetTransform(int hardpoint)
        {
            // For example, 6 becomes RightHand; numbers outside 0–13 reach the default branch and
            // return null.
            return GetTransform((Hardpoint) hardpoint);
        }
        
        private Transform GetTransform(Hardpoint hp)
        {
            // Runs setup before every read so the fields can be filled by name matching first.
            SetupChildren();

            switch (hp)
            {
                // Custom and unknown values return null, unlike the sprite holders, which fall
                // back to Root.
                case Hardpoint.Custom: return null;
                // ----------------------------- //
                case Hardpoint.Biped:     return biped;
                case Hardpoint.Top:       return top;
                case Hardpoint.Sit:       return sit;
                case Hardpoint.Head:      return head;
                case Hardpoint.Body:      return body;
                case Hardpoint.RightHand: return rightHand;
                case Hardpoint.LeftHand:  return leftHand;
                case Hardpoint.RightFoot: return rightFoot;
                case Hardpoint.LeftFoot:  return leftFoot;
                case Hardpoint.RightHandWeaponStart: return rightHandWeaponStart;
                case Hardpoint.RightHandWeaponEnd:   return rightHandWeaponEnd;
                case Hardpoint.LeftHandWeaponStart:  return leftHandWeaponStart;
                case Hardpoint.LeftHandWeaponEnd:    return leftHandWeaponEnd;
                // ----------------------------- //
                default: return null;
            }
        }

        /// <summary>
        /// Compares the child name with the define field for hp by exact, case-sensitive string
        /// equality; Custom and unknown values never match.
        /// </summary>
        private static bool IsMatch(AssetObject.HardpointDefine define, string name, Hardpoint hp)
        {
            switch (hp)
            {
                case Hardpoint.Custom: return false;
                case Hardpoint.Biped: return name == define.biped;
                case Hardpoint.Top: return name == define.top;
                case Hardpoint.Sit: return name == define.sit;
                case Hardpoint.Head: return name == define.head;
                case Hardpoint.Body: return name == define.body;
                case Hardpoint.RightHand: return name == define.rightHand;
                case Hardpoint.LeftHand: return name == define.leftHand;
                case Hardpoint.RightFoot: return name == define.rightFoot;
                case Hardpoint.LeftFoot: return name == define.leftFoot;
                case Hardpoint.RightHandWeaponStart: return name == define.rightHandWeaponStart;
                case Hardpoint.RightHandWeaponEnd: return name == define.rightHandWeaponEnd;
                case Hardpoint.LeftHandWeaponStart: return name == define.leftHandWeaponStart;
                case Hardpoint.LeftHandWeaponEnd: return name == define.leftHandWeaponEnd;

                default:
                    return false;
            }
        }
    }
}

#pragma warning restore 1591
