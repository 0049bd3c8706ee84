/*
 * Keeps a marker pointing at a world position that is off screen. When the target is inside the
 * camera's clip space the object is hidden. Otherwise it is shown, and its arrow, icon and
 * distance text are placed from UIUtility.WorldToUIToTarget. Init must run first, because Update
 * does nothing until then, and SetCameraData supplies the matrices every check needs. While the
 * marker is visible, moves are only marked with SetDirty, and Update applies them every
 * _updateFrameInterval frames, so repeated marks between updates cost one layout.
 */
using System;
using BRASANO.Game.Camera;
using UIFramework;
using UnityEngine;
using UnityEngine.UI;

public class UIToTargetIconArrow : MonoBehaviour
{
    /// <summary>
    /// With 5, the counter reaches 5 on every fifth frame, so DoUpdate runs on frames 5, 10 and 15;
    /// a value of 1 or less runs it every frame.
    /// </summary>
    [SerializeField] private int _updateFrameInterval = 5;
    private Vector3 _targetPos = Vector3.zero;
    private int _nowFrame = 0;
    private bool _dirty = false;
    private UIUpdateCameraData _cameraData = null;
    
    private RectTransform _arrowRect = null;
    private RectTransform _iconRect = null;
    private RectTransform _iconCenterRect = null;
    private RectTransform _distancePanelRect = null;
    private RectTransform _distancePanelDownRect = null;
    private Text _distancePanelText = null;
    private string _distancePanelTextFormat = null;
    private int _distancePlacealitySize = 0;
    
    private bool _init = false;
    
    private GameObject _gameObject = null;
    private GameObject GameObject
    {
        get
        {
            if (_gameObject == null)
            {
                _gameObject = this.gameObject;
            }
            return _gameObject;
        }
    }
    private void Update()
    {
        if (!_init)
        {
            return;
        }
        _nowFrame++;
        if (_nowFrame < _updateFrameInterval)
        {
            return;
        }
        _nowFrame = 0;
        
        DoUpdate();
    }

    /// <summary>
    /// Stores the rects, text and format that UpdatePosition writes to, and enables Update; until
    /// this runs the frame counter does not advance.
    /// </summary>
    public void Init(RectTransform arrowRect, RectTransform iconRect, RectTransform iconCenterRect, 
        RectTransform distancePanelRect, RectTransform distanceDownPointRect, Text distancePanelText, string distancePanelTextFormat, 
        int distancePlacealitySize)
    {
        _arrowRect = arrowRect;
        _iconRect = iconRect;
        _iconCenterRect = iconCenterRect;
        _distancePanelRect = distancePanelRect;
        _distancePanelDownRect = distanceDownPointRect;
        _distancePanelText = distancePanelText;
        _distancePanelTextFormat = distancePanelTextFormat;
        _distancePlacealitySize = distancePlacealitySize;
        _init = true;
    }


    public void SetUpdateFrameInterval(int frame)
    {
        _updateFrameInterval = frame;
    }

    public void SetTargetPosition(Vector3 pos, bool refreshVisible = true)
    {
        _targetPos = pos;
        if (refreshVisible)
        {
            SetVisibleWithInScreen();
        }
    }

    public void SetCameraData(UIUpdateCameraData data, bool refreshVisible = true)
    {
        _cameraData = data;
        if (refreshVisible)
        {
            SetVisibleWithInScreen();
        }
    }

    public void SetVisible(bool visible)
    {
        if (GameObject.activeSelf == visible)
        {
            return;
        }
        GameObject.SetActive(visible);
    }

    /// <summary>
    /// A hidden marker is positioned at once, before SetVisible(true), so it never appears at an
    /// old spot; one already showing only gets SetDirty and moves at the next throttled update.
    /// Without camera data nothing changes.
    /// </summary>
    public void SetVisibleWithInScreen()
    {
        if (_cameraData == null)
        {
            return;
        }
        if (UIUtility.WorldPosInScreen(_targetPos, _cameraData.WorldToClipMatrix))
        {
            SetVisible(false);
            return;
        }

        if (GameObject.activeSelf)
        {
            SetDirty();
        }
        else
        {
            UpdatePosition();
        }
        
        SetVisible(true);
    }
    
    public void SetDirty()
    {
        _dirty = true;
    }
    
    private void DoUpdate()
    {
        if (!_dirty)
        {
            return;
        }
        UpdatePosition();
        _dirty = false;
    }

    private void UpdatePosition()
    {
        if (_cameraData == null)
        {
            return;
        }
        // Layout uses the camera's forward point, not the clip matrix, and _distancePlacealitySize
        // is passed to the helper unchanged.
        WorldToUIResult to = UIUtility.WorldToUIToTarget(
            _cameraData.CameraForwardPos, _targetPos, _distancePlacealitySize);
        
        _arrowRect.anchoredPosition = to.ScreenPosition;
        _arrowRect.rotation = to.Quaternion;

        // The icon and distance panel copy the world positions of their anchor rects after the
        // arrow moves, so anchors that move with the arrow carry them along.
        _iconRect.position = _iconCenterRect.position;
        
        _distancePanelRect.position = _distancePanelDownRect.position;
        _distancePanelText.text = String.Format(_distancePanelTextFormat, to.Distance);
    }
}
