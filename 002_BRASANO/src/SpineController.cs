/*
 * Wraps a Spine SkeletonGraphic so one-shot animations play over a looping idle.
 * SetSkeletonGraphic must come first. SetSkeletionData then swaps the data asset, reinitializes,
 * records every animation name, sets a crossfade mix for each ordered pair and starts idle
 * looping. Play_Animation accepts only names from that list and ignores calls while one is
 * running. A Complete handler returns to idle and clears the busy flag once the requested
 * animation finishes.
 */
using System.Collections.Generic;
using UIFramework;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Spine;
using System.Linq;
using Spine.Unity;

public class SpineController
{
    private SkeletonGraphic _skeletonGraphic;

    private List<string> _animationName = new List<string>();
    private string _nowPlayAnimation = string.Empty;
    /// <summary>
    /// Set while a one-shot animation plays. It blocks further Play_Animation calls until the
    /// Complete handler or a reload clears it.
    /// </summary>
    private bool _animeHavePlay;

    private float _duration = 0.15f;

    private string _allCompleteToAnimation = "idle";
    public void SetSkeletonGraphic(SkeletonGraphic skeletonGraphic, float duration)
    {
        if (skeletonGraphic == null)
        {
            return;
        }

        _skeletonGraphic = skeletonGraphic;

        _duration = duration;

        _skeletonGraphic.Initialize(true);
    }

    public void Play_Animation(string animationName)
    {
        if (_animeHavePlay)
        {
            return;
        }

        // Names are collected only in SetSkeletionData, so calls before it find an empty list and
        // are ignored.
        if (!_animationName.Contains(animationName))
        {
            return;
        }

        _nowPlayAnimation = animationName;

        _skeletonGraphic.AnimationState.SetAnimation(0, animationName, false);

        _animeHavePlay = true;
    }

    public void SetSkeletionData(SkeletonDataAsset skeletonDataAsset)
    {
        if (skeletonDataAsset == null)
        {
            return;
        }

        if (_skeletonGraphic == null)
        {
            return;
        }

        _skeletonGraphic.skeletonDataAsset = skeletonDataAsset;

        SetAnimation();
    }

    private void SetAnimation()
    {
        _animeHavePlay = false;

        _skeletonGraphic.Initialize(true);

        SetAnimationName();

        SetAnimationMix();

        SetAnimationStart();
    }

    private void SetAnimationName()
    {
        if (_skeletonGraphic?.SkeletonData == null)
        {
            return;
        }

        _animationName.Clear();

        foreach (var animation in _skeletonGraphic.SkeletonData.Animations)
        {
            _animationName.Add(animation.Name);
        }
    }

    private void SetAnimationMix()
    {
        if (_skeletonGraphic == null)
        {
            return;
        }

        if (_animationName.Count <= 1)
        {
            return;
        }

        // For n names this sets n*(n-1) mixes, e.g. 3 animations give 6 directed pairs.
        for (int i = 0; i < _animationName.Count; i++)
        {
            for (int j = 0; j < _animationName.Count; j++)
            {
                if (i != j)
                {
                    _skeletonGraphic.AnimationState.Data.SetMix(_animationName[i], _animationName[j], _duration);
                }
            }
        }
    }

    private void SetAnimationStart()
    {
        _skeletonGraphic.AnimationState.SetAnimation(0, _allCompleteToAnimation, true);

        // Complete also fires at the end of each idle loop. Only a finish of the requested
        // animation switches back to idle.
        _skeletonGraphic.AnimationState.Complete += spineEntry =>
        {
            if (_skeletonGraphic.AnimationState.GetCurrent(0).Animation.Name == _nowPlayAnimation)
            {
                _skeletonGraphic.AnimationState.SetAnimation(0, _allCompleteToAnimation, true);;

                _animeHavePlay = false;
            }
        };
    }
}
