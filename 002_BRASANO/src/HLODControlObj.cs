/*
 * Groups the game objects shown at one HLOD level and drives their visibility, billboard facing
 * and scale. AddGameObject collects objects. Initialize then snapshots each object's local
 * position, plus the local scale of either the object itself or its direct children. UseBillboard,
 * SetVisible and SetScale work only on these snapshot lists, so they need Initialize to have run
 * first. Objects added after Initialize are not tracked.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Serialization;

[Serializable]
public class HLODControlObj
{
    /// <summary>
    /// Object that gets shown or hidden, with the local position it had at Initialize; SetVisible
    /// moves it back there when shown.
    /// </summary>
    private class VisibleTarget
    {
        public readonly GameObject GameObject;
        public readonly Transform Transform;
        public readonly Vector3 OrigLocalPos;

        public VisibleTarget(GameObject gameObject, Transform transform)
        {
            GameObject = gameObject;
            Transform = transform;
            OrigLocalPos = transform.localPosition;
        }
    }

    /// <summary>
    /// Transform rescaled by SetScale, which always multiplies the scale captured at Initialize so
    /// repeated calls don't compound.
    /// </summary>
    private class ScaleTarget
    {
        public readonly Transform Transform;
        public readonly Vector3 OrigLocalScale;

        public ScaleTarget(Transform transform)
        {
            Transform = transform;
            OrigLocalScale = transform.localScale;
        }
    }

    /// <summary>
    /// FormerlySerializedAs lets data saved under the old field names load into these private
    /// fields.
    /// </summary>
    [SerializeField]
    [FormerlySerializedAs("LODLevel")]
    private HLODLevel _lodLevel;
    public HLODLevel LODLevel => _lodLevel;

    [FormerlySerializedAs("ControlObjList")]
    [SerializeField]
    private List<GameObject> _controlObjList;
    public List<GameObject> ControlObjList => _controlObjList;

    private List<VisibleTarget> _visibleTargets;
    private List<ScaleTarget> _scaleTargets;

    private bool _isInitialized = false;

    public HLODControlObj(HLODLevel level)
    {
        _lodLevel = level;
        _controlObjList = new List<GameObject>();
    }

    public void AddGameObject(GameObject gameObject)
    {
        if (gameObject == null)
        {
            return;
        }
        // Rejecting duplicates keeps one object from being snapshotted and toggled twice.
        if (_controlObjList.Contains(gameObject))
        {
            CommonUtility.Debug.LogError("Error : HLOD Obj " + gameObject.name + " is already registered");
            return;
        }
        _controlObjList.Add(gameObject);
    }
    public void AddGameObjects(System.Collections.Generic.List<GameObject> gameObjects)
    {
        for (var i = 0; i < gameObjects.Count; i++)
        {
            AddGameObject(gameObjects[i]);
        }
    }

    public void Initialize(bool onlyScaleParentObj)
    {
        if (_isInitialized)
        {
            return;
        }
        _visibleTargets = new List<VisibleTarget>();
        _scaleTargets = new List<ScaleTarget>();
        var count = _controlObjList.Count;
        for (var i = 0; i < count; i++)
        {
            var targetObj = _controlObjList[i];
            if (targetObj == null)
            {
                continue;
            }
            // Inactive objects are switched on here; after this, the non-HUD path of SetVisible
            // hides them by moving them, not by deactivating them.
            if (!targetObj.activeSelf)
            {
                targetObj.SetActive(true);
            }
            AddControlTarget(targetObj, onlyScaleParentObj);
        }
        _isInitialized = true;
    }

    private void AddControlTarget(GameObject targetObj, bool onlyScaleParentObj)
    {
        var targetTrans = targetObj.transform;
        _visibleTargets.Add(new VisibleTarget(targetObj, targetTrans));
        // With onlyScaleParentObj the object itself is scaled; otherwise only the direct children
        // present at this moment are scaled, and the object's own scale is left alone.
        if (onlyScaleParentObj)
        {
            _scaleTargets.Add(new ScaleTarget(targetTrans));
        }
        else
        {
            var childCount = targetTrans.childCount;
            for (var i = 0; i < childCount; i++)
            {
                var childTarget = targetTrans.GetChild(i);
                _scaleTargets.Add(new ScaleTarget(childTarget));
            }
        }
    }

    public void UseBillboard(Transform camTransform)
    {
        var camForward = camTransform.forward;
        var camUp = camTransform.up;
        var count = _visibleTargets.Count;
        for (var i = 0; i < count; i++)
        {
            var target = _visibleTargets[i].Transform;
            // Turns the target to face along the camera's forward direction, then zeroes the x
            // angle. For example, a camera pitched 40° down gives the target x = 40 before this
            // step and 0 after it.
            target.LookAt(target.position + camForward, camUp);
            var euler = target.eulerAngles;
            euler.x = 0;
            target.eulerAngles = euler;
        }
    }

    public void SetVisible(bool visible, bool isHud)
    {
        var count = _visibleTargets.Count;
        for (var i = 0; i < count; i++)
        {
            var visibleTarget = _visibleTargets[i];
            if (isHud)
            {
                // HUD objects are toggled through AddSetActive; world objects stay active and are
                // parked at RenderSystem.HLODELEMENT_HIDE_POS, then returned to their snapshot
                // position.
                visibleTarget.GameObject.AddSetActive(visible);
            }
            else
            {
                var pos = visible
                    ? visibleTarget.OrigLocalPos
                    : RenderSystem.HLODELEMENT_HIDE_POS;
                visibleTarget.Transform.localPosition = pos;
            }
        }
    }

    public void SetScale(float scaleFactor)
    {
        var count = _scaleTargets.Count;
        for (var i = 0; i < count; i++)
        {
            var scaleTarget = _scaleTargets[i];
            // Scales from the snapshot, not from the current value: an original (2,2,2) with
            // factor 0.5 gives (1,1,1), and a later factor of 1 restores (2,2,2).
            var scale = scaleTarget.OrigLocalScale * scaleFactor;
            scaleTarget.Transform.localScale = scale;
        }
    }
}
