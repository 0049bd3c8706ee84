/*
 * Passes a skill's knock data to a callback after stamping the current time on it. A repeat of the
 * last loaded skill only updates positions, and calls back at once. A new skill is loaded through
 * KnockManager, and the stored name and data change only when an asset arrives; a null asset means
 * no callback. Both paths hand over the same reused KnockData instance.
 */
using System;
using UnityEngine;

public class KnockController
{
    private KnockData _knockData = new KnockData();
    private string _skillName;

    public void SetKnockData(string skillName, Vector3 selfPosition, Vector3 enemyPosition, System.Action<KnockData> callback)
    {
        Update(skillName, selfPosition, enemyPosition, callback);
    }

    public void Update(string skillName, Vector3 selfPosition, Vector3 enemyPosition, System.Action<KnockData> callback)
    {
        if (skillName == string.Empty)
        {
            return;
        }

        _knockData.StartTime = Time.time;

        if (_skillName == skillName)
        {
            _knockData.Update(selfPosition, enemyPosition);
            callback(_knockData);
            return;
        }

        KnockManager.GetKnockAsset(skillName, (KnockAsset knockAsset)=>
        {
            if(knockAsset != null)
            {
                _skillName = skillName;
                _knockData.Update(knockAsset.KnockData, selfPosition, enemyPosition);
                callback(_knockData);
            }
        });
    }
}
