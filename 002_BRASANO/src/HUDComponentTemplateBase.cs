/*
 * Abstract base giving HUD templates a prefab path to load and a cached transform field for
 * subclasses.
 */
using BRASANO.Game;
using BRASANO.Game.Map;
using UnityEngine;

public abstract class HUDComponentTemplateBase : MonoBehaviour
{
    #region VIRTUAL_PROPERTY

    protected abstract string path { get; }

    #endregion

    #region FIELD_SECTION

    protected Transform selfTransform;

    #endregion
}
