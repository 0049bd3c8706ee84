/*
 * Serializable canvas settings stored as a ScriptableObject asset: a list of named canvases with
 * counts, and a list mapping HUD type names to the canvas they belong to, which
 * GetHUDBaseBelongCanvasName looks up.
 */
using System;
using System.Collections.Generic;
using CommonUtility;
using UnityEngine;

namespace BRASANO.Game.HUD
{
    [Serializable]
    public class HUDCanvas
    {
        public String Name;
        public int Count;
    }

    [Serializable]
    public class HUDBelongCanvas
    {
        public String Name;
        public String BelongCanvasName;
    }

    [CreateAssetMenu(fileName = "HUDCanvasSetting", menuName = "HUD/Create HUDCanvasSetting")]
    public class HUDCanvasSetting : ScriptableObject
    {
        public const string DEFAULT_CANVAS_NAME = "DefaultCanvas";
        public List<HUDCanvas> HUDCanvasList = new List<HUDCanvas>();
        public List<HUDBelongCanvas> HUDBelongCanvasList = new List<HUDBelongCanvas>();

        public String GetHUDBaseBelongCanvasName(String hudTypeName)
        {
            // Exact, case-sensitive match; the first entry wins if a name is listed twice, and
            // types with no entry fall back to DEFAULT_CANVAS_NAME.
            var belongCanvas = HUDBelongCanvasList.Find(h => h.Name == hudTypeName);
            if (belongCanvas == null)
            {
                return DEFAULT_CANVAS_NAME;
            }

            return belongCanvas.BelongCanvasName;
        }
    }

}
