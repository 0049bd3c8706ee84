/*
 * Editor-creatable asset wrapping one EditorKnockData; the data constructor stores a new instance
 * built from the given data, not the given instance itself.
 */
using UnityEngine;
using BRASANO.Game.Avatar;

[CreateAssetMenu(fileName = "New Knock Data", menuName = "Knock Data")]
public class KnockAsset : ScriptableObject
{
    public EditorKnockData KnockData;

    public KnockAsset()
    {
        KnockData = new EditorKnockData();
    }

    public KnockAsset(EditorKnockData data)
    {
        KnockData = new EditorKnockData(data);
    }
}
