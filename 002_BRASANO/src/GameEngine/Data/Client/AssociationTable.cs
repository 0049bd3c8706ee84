/*
 * Holds association rows and maps each follower id to the association that lists it in Char.
 * Callers can go from a follower to its association, count how many given followers belong to one
 * association, and pick an association's rarity color. Init must run before
 * GetAssociationByFollowerId, since that method reads only the map Init fills.
 */
using System.Collections.Generic;
using GameEngine.Data;
using GameEngine.Data.Client;
using UnityEngine;

namespace GameEngine.Data.Client
{

    [FormTable("association")]
    public class AssociationTable : TableBase<AssociationSource>
    {
        #region 成员变量
        /// <summary>
        /// When a follower id appears in several rows, the map keeps the first of those rows in
        /// Rows order, because Init only adds ids that are not yet present.
        /// </summary>
        private Dictionary<int, AssociationSource> _followerIdToAssociations = new Dictionary<int, AssociationSource>();
        #endregion

        #region override
        public override void Init()
        {
            if (IFix.WrappersManagerImpl.IsPatched(14465)) { IFix.WrappersManagerImpl.GetPatch(14465).__Gen_Wrap_1(this); return; } 

            foreach (AssociationSource association in Rows)
            {
                for (int i = 0; i < association.Char.Count; i++)
                {
                    if (!_followerIdToAssociations.TryGetValue(association.Char[i], out _))
                    {
                        _followerIdToAssociations.Add(association.Char[i], association);
                    }
                }
            }
        }

        public override void Verification()
        {
            if (IFix.WrappersManagerImpl.IsPatched(14466)) { IFix.WrappersManagerImpl.GetPatch(14466).__Gen_Wrap_1(this); return; } 
        }
        #endregion

        /// <summary>
        /// 获取激活羁绊个数
        /// </summary>
        public int GetAssociationActiveNum(int associationId, List<int> followerIds)
        {
            if (IFix.WrappersManagerImpl.IsPatched(14467)) return IFix.WrappersManagerImpl.GetPatch(14467).__Gen_Wrap_2350(this, associationId, followerIds) is int result ? result : default(int);
            // Each entry of followerIds is checked on its own, so a duplicate id that is in Char
            // counts twice. For Char {1,2,3} and followerIds {2,3,3,9}, the result is 3.
            int activeNum = 0;
            AssociationSource association = GetData(associationId);

            // When GetData gives null for the id, the count is 0 instead of an error.
            if (association == null)
            {
                return activeNum;
            }

            var charts = association.Char;
            for (int i = 0; i < followerIds.Count; i++)
            {
                if (charts.Contains(followerIds[i]))
                {
                    activeNum++;
                }
            }

            return activeNum;
        }

        public Color GetAssociationRareColor(int associationId)
        {
            if (IFix.WrappersManagerImpl.IsPatched(14468)) return IFix.WrappersManagerImpl.GetPatch(14468).__Gen_Wrap_1049(this, associationId) is UnityEngine.Color result ? result : default(UnityEngine.Color);
            AssociationSource association = GetData(associationId);
            // When GetData gives null for the id, the method falls back to the color table's entry
            // for rank 0.
            if (association == null)
            {
                return Main_ColorTable.GetAssociationRareColor(0);
            }
            else
            {
                return Main_ColorTable.GetAssociationRareColor(association.RankCondition);
            }
        }

        public AssociationSource GetAssociationByFollowerId(int followerId)
        {
            if (IFix.WrappersManagerImpl.IsPatched(14469)) return IFix.WrappersManagerImpl.GetPatch(14469).__Gen_Wrap_2351(this, followerId) as GameEngine.Data.Client.AssociationSource;
            AssociationSource association;
            // TryGetValue leaves association null when the follower id is unmapped, so null is the
            // not-found result.
            _followerIdToAssociations.TryGetValue(followerId, out association);
            return association;
        }
    }
}
