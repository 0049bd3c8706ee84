/*
 * Drives two teaching markers: a finger that loops a tween from a start to an end position, and a
 * circle that is placed and scaled in x and z. At most one finger tween is kept. It is killed
 * before a new one starts, on close and on release, and release then calls back with this
 * component.
 */
using DG.Tweening;
using BRASANO.Game;
using System;
using UnityEngine;

public class ZoneTeachController : MonoBehaviour, IGameEntryComponent
{
    public GameObject gameObject_TeachFinger;
    public Transform transform_TeachFinger;
    public GameObject gameObject_TeachCircle;
    public Transform transform_TeachCircle;



    public void InitByEntry(GameBaseEntry entry)
    {
    }

    public void ReleaseWithCallback(Action<IGameEntryComponent> callback = null)
    {
        ClearFingerTween();
        if (callback != null)
            callback(this);
    }



    private void Start()
    {

    }

    private void Update()
    {

    }

    Tween _fingerMoveTween;
    public void SetFinger(Vector3 startPosition, Vector3 endPosition, float duration)
    {
        ClearFingerTween();
        transform_TeachFinger.position = startPosition;
        gameObject_TeachFinger.SetActive(true);
        // A loop count of -1 means forever; Restart snaps back to startPosition each cycle.
        _fingerMoveTween = transform_TeachFinger.DOMove(endPosition, duration).SetLoops(-1, LoopType.Restart).Play();
    }

    public void CloseFinger()
    {
        ClearFingerTween();
        if (!gameObject_TeachFinger.activeSelf)
            return;
        gameObject_TeachFinger.SetActive(false);
    }

    public void SetCircle(Vector3 position , float scale)
    {
        transform_TeachCircle.position = position;
        // Height stays 1: a scale of 3 gives (3, 1, 3).
        transform_TeachCircle.localScale = new Vector3(scale,1,scale);
        gameObject_TeachCircle.SetActive(true);
    }

    public void CloseCircle()
    {
        if (!gameObject_TeachCircle.activeSelf)
            return;
        gameObject_TeachCircle.SetActive(false);
    }

    private void ClearFingerTween()
    {
        if (_fingerMoveTween != null)
        {
            _fingerMoveTween.Kill();
            // Nulling the field makes repeated clears no-ops.
            _fingerMoveTween = null;
        }
    }
}
