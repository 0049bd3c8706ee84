/*
 * Hides its own GameObject the first time a collider carrying a Unit of the configured type and
 * relation enters its trigger, by default the player's own troops; other colliders are ignored.
 */
using UnityEngine;

public class ZoneTeachCircleColliderTrigger : MonoBehaviour
{
    public BRASANO.Game.Map.UnitType TriggerUnitType = BRASANO.Game.Map.UnitType.Troop;
    public BRASANO.Game.Map.UnitRelationType TriggerUnitRelation = BRASANO.Game.Map.UnitRelationType.Self;
    private void OnTriggerEnter(Collider other)
    {
        BRASANO.Game.Map.Unit unit = other.GetComponent<BRASANO.Game.Map.Unit>();

        if (unit == null)
            return;
        if (unit.Type == TriggerUnitType && unit.Relation == TriggerUnitRelation)
        {
            gameObject.SetActive(false);
        }
    }
}
