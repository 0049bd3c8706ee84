/*
 * Drives a set of DOTween tweens that animate one RectTransform's position, rotation, scale,
 * alpha, colour and size as a UIAnimation describes. The constructor snapshots the element's
 * starting values, but the tweens are built only by RecreateTween. RecreateTween kills any
 * existing tweens and builds once or loop tweens, depending on the animation type. Play, Pause and
 * Rewind fan out to every tween in the list. ToFromValue and ToToValue set the properties straight
 * to an animation's endpoints without tweening. Release drops the references and kills the tweens.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace Doozy.Engine.UI.Animation
{
    public class TweenAnimationGroup
    {
        /// <summary>
        /// Source of the enabled flags and of every from/to value; the Enabled properties read
        /// through it, so they throw once Release has cleared it.
        /// </summary>
        private UIAnimation    _animation;
        private RectTransform  _rectTransform;
        /// <summary>
        /// Taken from the same GameObject; CacheOriginalValue reads its alpha with no null check,
        /// so the element needs a CanvasGroup.
        /// </summary>
        private CanvasGroup    _canvasGroup;
        /// <summary>
        /// May be null when the element has no Graphic; colour caching and the colour endpoints are
        /// then skipped.
        /// </summary>
        private Graphic        _graphic;
        
        /// <summary>
        /// Holds the tweens made by the last CreateTween; empty until RecreateTween is first
        /// called.
        /// </summary>
        private List<Tween>    _tweens;

        /// <summary>
        /// Snapshot taken once in the constructor; relative from/to values are computed against
        /// these, so later edits to the element do not move the animation's base.
        /// </summary>
        private Vector3 _cacheOriginalPosition;
        private Vector3 _cacheOriginalRotation;
        private Vector3 _cacheOriginalScale;
        private float   _cacheOriginalAlpha;
        private Color   _cacheOriginalColor;
        private Vector2 _cacheOriginalSize;
        
        public bool MoveEnabled   => _animation.Move.Enabled;
        public bool RotateEnabled => _animation.Rotate.Enabled;
        public bool ScaleEnabled  => _animation.Scale.Enabled;
        public bool FadeEnabled   => _animation.Fade.Enabled;
        public bool ColorEnabled  => _animation.Color.Enabled;
        public bool SizeEnabled   => _animation.Size.Enabled;

        public bool IsPlaying
        {
            get
            {
                // An empty list, as before RecreateTween or after KillTween, reports false.
                foreach (Tween tween in _tweens)
                {
                    if (tween.IsPlaying())
                    {
                        return true;
                    }
                }
                return false;
                   
            }
        }

        public TweenAnimationGroup(RectTransform rectTransform, UIAnimation animation)
        {
            _animation = animation;
            _rectTransform = rectTransform;
            _canvasGroup = rectTransform.GetComponent<CanvasGroup>();
            _graphic = rectTransform.GetComponent<Graphic>();
            // Caching happens here rather than when tweens are built, so recreating tweens keeps
            // the same base even if the element has moved in the meantime.
            CacheOriginalValue();
            // No tweens exist yet, so Play and Pause do nothing until RecreateTween runs.
            _tweens = new List<Tween>();
        }

        private void CacheOriginalValue()
        {
            _cacheOriginalPosition = _rectTransform.anchoredPosition3D;
            _cacheOriginalRotation = _rectTransform.localRotation.eulerAngles;
            _cacheOriginalScale    = _rectTransform.localScale;
            _cacheOriginalSize     = _rectTransform.sizeDelta;
            _cacheOriginalAlpha    = _canvasGroup.alpha;
            
            if (_graphic != null)
            {
                _cacheOriginalColor = _graphic.color;
            }
        }

        private void CreateTween()
        {
            // Show and Hide take the same path; only Loop builds looping tweens, and any other
            // type adds nothing to the list.
            if (_animation.AnimationType == AnimationType.Show)
            {
                CreateOnceTween(_rectTransform, _animation);
                return;
            }

            if (_animation.AnimationType == AnimationType.Hide)
            {
                CreateOnceTween(_rectTransform, _animation);
                return;
            }
            
            if (_animation.AnimationType == AnimationType.Loop)
            {
                CreateLoopTween(_rectTransform, _animation);
            }
        }

        /// <summary>
        /// Adds one tween per enabled channel, so with move and fade enabled the list gets two
        /// entries. Move, rotate, scale and fade receive the cached originals; colour and size are
        /// built from the animation alone.
        /// </summary>
        private void CreateOnceTween(RectTransform rectTransform, UIAnimation animation)
        {
            if (MoveEnabled)
            {
                _tweens.Add(UIAnimator.MoveTweenCustom(rectTransform, animation, _cacheOriginalPosition));
            }

            if (RotateEnabled)
            {
                _tweens.Add(UIAnimator.RotateTweenCustom(rectTransform, animation, _cacheOriginalRotation));
            }

            if (ScaleEnabled)
            {
                _tweens.Add(UIAnimator.ScaleTweenCustom(rectTransform, animation, _cacheOriginalScale));
            }
            
            if (FadeEnabled)
            {
                _tweens.Add(UIAnimator.FadeTweenCustom(rectTransform, animation, _cacheOriginalAlpha));
            }

            if (ColorEnabled)
            {
                _tweens.Add(UIAnimator.ColorTween(rectTransform, animation));
            }
            
            if (SizeEnabled)
            {
                _tweens.Add(UIAnimator.SizeTween(rectTransform, animation));
            }
            
        }
        
        /// <summary>
        /// Loop tweens get only the element and the animation; none of the cached originals is
        /// passed.
        /// </summary>
        private void CreateLoopTween(RectTransform rectTransform, UIAnimation animation)
        {
            if (MoveEnabled)
            {
                _tweens.Add(UIAnimator.MoveLoopTweenCustom(rectTransform, animation));
            }

            if (RotateEnabled)
            {
                _tweens.Add(UIAnimator.RotateLoopTweenCustom(rectTransform, animation));
            }

            if (ScaleEnabled)
            {
                _tweens.Add(UIAnimator.ScaleLoopTweenCustom(rectTransform, animation));
            }
            
            if (FadeEnabled)
            {
                _tweens.Add(UIAnimator.FadeLoopTweenCustom(rectTransform, animation));
            }

            if (ColorEnabled)
            {
                _tweens.Add(UIAnimator.ColorLoopTween(rectTransform, animation));
            }
            
            if (SizeEnabled)
            {
                _tweens.Add(UIAnimator.SizeLoopTween(rectTransform, animation));
            }
        }
        
        public void Play()
        {
            for (int i = 0; i < _tweens.Count; i++)
            {
                _tweens[i].Play();
            }
        }

        public void Pause()
        {
            for (int i = 0; i < _tweens.Count; i++)
            {
                _tweens[i].Pause();
            }
        }

        public void Reset()
        {
            // Properties are snapped to the start values first, then each tween is rewound to its
            // beginning.
            ToFromValue();
            Rewind();
        }

        /// <summary>
        /// Scale and alpha are forced back to the cached originals when their channel is disabled,
        /// which undoes any scale or alpha left by another animation. Move, rotate, colour and size
        /// are left untouched when disabled.
        /// </summary>
        public void ToFromValue()
        {
            if (MoveEnabled)
            {
                _rectTransform.anchoredPosition3D = UIAnimator.GetAnimationMoveFromCustom(_rectTransform, _animation, _cacheOriginalPosition);
            }

            if (RotateEnabled)
            {
                _rectTransform.localRotation = Quaternion.Euler(UIAnimator.GetAnimationRotateFromCustom(_animation, _cacheOriginalRotation));
            }

            if (ScaleEnabled)
            {
                _rectTransform.localScale = UIAnimator.GetAnimationScaleFrom(_animation, _cacheOriginalScale);
            }
            else
            {
                _rectTransform.localScale = _cacheOriginalScale;
            }
            
            if (FadeEnabled)
            {
                _canvasGroup.alpha = UIAnimator.GetAnimationFadeFrom(_animation, _cacheOriginalAlpha);
            }
            else
            {
                _canvasGroup.alpha = _cacheOriginalAlpha;
            }
            
            // Colour and size derive their start from the cached values, like move, rotate,
            // scale and fade.
            if (ColorEnabled && _graphic != null)
            {
                _graphic.color = UIAnimator.GetAnimationColorFrom(_animation, _cacheOriginalColor);
            }
            
            if (SizeEnabled)
            {
                _rectTransform.sizeDelta = UIAnimator.GetAnimationSizeFrom(_animation, _cacheOriginalSize);
            }
        }

        /// <summary>
        /// Mirror of ToFromValue that jumps straight to the end values without tweening, with the
        /// same fallback to the cached scale and alpha for disabled channels.
        /// </summary>
        public void ToToValue()
        {
            if (MoveEnabled)
            {
                _rectTransform.anchoredPosition3D = UIAnimator.GetAnimationMoveToCustom(_rectTransform, _animation, _cacheOriginalPosition);
            }

            if (RotateEnabled)
            {
                _rectTransform.localRotation = Quaternion.Euler(UIAnimator.GetAnimationRotateToCustom(_animation, _cacheOriginalRotation));
            }

            if (ScaleEnabled)
            {
                _rectTransform.localScale = UIAnimator.GetAnimationScaleTo(_animation, _cacheOriginalScale);
            }
            else
            {
                _rectTransform.localScale = _cacheOriginalScale;
            }
            
            if (FadeEnabled)
            {
                _canvasGroup.alpha = UIAnimator.GetAnimationFadeTo(_animation, _cacheOriginalAlpha);
            }
            else
            {
                _canvasGroup.alpha = _cacheOriginalAlpha;
            }
            
            if (ColorEnabled && _graphic != null)
            {
                _graphic.color = UIAnimator.GetAnimationColorTo(_animation, _graphic.color);
            }
            
            if (SizeEnabled)
            {
                _rectTransform.sizeDelta = UIAnimator.GetAnimationSizeTo(_animation, _rectTransform.sizeDelta);
            }
        }

        public void Rewind()
        {
            for (int i = 0; i < _tweens.Count; i++)
            {
                _tweens[i].Rewind();
            }
        }

        public void RecreateTween()
        {
            // Killing first keeps repeated calls from piling up tweens from earlier builds.
            KillTween();
            CreateTween();
        }

        public void KillTween()
        {
            // Walking backwards keeps RemoveAt from shifting entries that have not been killed
            // yet.
            for (int i = _tweens.Count - 1; i >= 0; i--)
            {
                _tweens[i].Kill();
                _tweens[i] = null;
                _tweens.RemoveAt(i);
            }
            _tweens.Clear();
        }

        public void Release()
        {
            // After this, RecreateTween, Reset, ToFromValue, ToToValue and the Enabled properties
            // dereference cleared fields, so the group must not be reused.
            _animation = null;
            _rectTransform = null;
            _canvasGroup = null;
            // KillTween touches only the tween list, so it still works after the references are
            // cleared.
            KillTween();
        }
    }
}
