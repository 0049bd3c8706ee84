/*
 * Holds the UI camera's forward direction as a Vector3.
 */
using UnityEngine;

namespace BRASANO.Game.HUD
{
    public interface IUICameraHUDData
    {
        Vector3 UICameraForward { get; set; }
    }
}
