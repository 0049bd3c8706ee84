/*
 * Runs the performances of one UI object: named clips, Nody graphs and the show and hide display
 * animations, all taken from a UIPerformanceRefDatabase. A clip starts through Play, either called
 * directly or from a GameEventMessage whose event name matches. It stays in _executeClip until
 * DoUpdate finds none of its behaviors playing, and DoUpdate then reports PerformanaceClipEnd to
 * the one registered receiver. Graph updates run through DoUpdate, DoFixedUpdate and DoLateUpdate,
 * and graphs are enabled and disabled together with the component, which while enabled is
 * registered with UIPerformanceManager and listens for messages.
 */
using System;
using System.Collections.Generic;
using Doozy.Engine;
using Doozy.Engine.Nody.Models;
using Doozy.Engine.UI;
using DG.Tweening;
using UnityEngine;
using KanKikuchi.AudioManager;
using AudioFramework;

namespace UIFramework
{
    [AddComponentMenu("UIFramework/UI/UIPerformance")]
    public class UIPerformance : MonoBehaviour, IUIViewCustomObserver
    {
        [SerializeField]
        private UIPerformanceRefDatabase _aniRefDb = new UIPerformanceRefDatabase();

        /// <summary>
        /// Builds a new list on each read, in ClipBehaviors order, keeping duplicate names.
        /// </summary>
        public List<string> UIPClipNames
        {
            get
            {
                var pcNameList = new List<string>();
                foreach (var clipBehavior in _aniRefDb.ClipBehaviors)
                {
                    pcNameList.Add(clipBehavior.ClipName);
                }
                return pcNameList;
            }
        }

        /// <summary>
        /// Clips started by Play that DoUpdate has not yet seen as stopped; a clip appears at most
        /// once because Play checks IndexOf before adding.
        /// </summary>
        private List<ClipBehavior> _executeClip = new List<ClipBehavior>();
    
        /// <summary>
        /// Single receiver for clip start and end and for view in and out callbacks; a new
        /// registration replaces the old one.
        /// </summary>
        private IUIPerformanceActionObserver _receiveTarget;

        /// <summary>
        /// Scratch list reused by DoUpdate and emptied at the end of each call.
        /// </summary>
        private readonly List<ClipBehavior> _isStopBehaviour = new List<ClipBehavior>();
    
        /// <summary>
        /// Awake runs before the first OnEnable, so clip behaviors are initialized and each graph
        /// has its start or enter node active before any graph is enabled; the observer
        /// registration happens only when a MainDisplayAnimation is set.
        /// </summary>
        private void Awake()
        {
            if (_aniRefDb.MainDisplayAnimation != null)
            {
                _aniRefDb.MainDisplayAnimation.RegisterAnimationObserver(this);
            }
            _aniRefDb.InitBehavior();
            for (int i = 0; i < _aniRefDb.Graphs.Count; i++)
            {
                _aniRefDb.Graphs[i].ActivateStartOrEnterNode();
            }
        }

        /// <summary>
        /// Manager registration, message listening and graph enabling are all undone by OnDisable.
        /// </summary>
        private void OnEnable()
        {
            UIPerformanceManager.Register(this);
            RegisterListener();
            for (int i = 0; i < _aniRefDb.Graphs.Count; i++)
            {
                _aniRefDb.Graphs[i].Enabled = true;
            }
        }

        private void OnDisable()
        {
            UIPerformanceManager.UnRegister(this);
            UnregisterListener();
            for (int i = 0; i < _aniRefDb.Graphs.Count; i++)
            {
                _aniRefDb.Graphs[i].Enabled = false;
            }
            // Running clips are dropped here without PerformanaceClipEnd, since DoUpdate only
            // reports clips still in this list.
            _executeClip.Clear();
        }
        
        /// <summary>
        /// DoUpdate is not a Unity message name, so it runs only when other code calls it; the same
        /// holds for DoFixedUpdate and DoLateUpdate.
        /// </summary>
        public void DoUpdate()
        {
            for (int i = 0; i < _aniRefDb.Graphs.Count; i++)
            {
                _aniRefDb.Graphs[i].Update();
            }

            if (_executeClip.Count <= 0)
            {
                return;
            }

            // Stopped clips are gathered first and removed afterwards, because removing inside
            // this forward index loop would skip the element after each removal. Example: with [A,
            // B, C] where B and C have stopped, the list ends as [A] and the receiver gets end
            // calls for B, then C.
            for (int i = 0; i < _executeClip.Count; i++)
            {
                if (!_executeClip[i].IsPlaying)
                {
                    _isStopBehaviour.Add(_executeClip[i]);
                }
            }

            for (int j = 0; j < _isStopBehaviour.Count; j++)
            {
                _executeClip.Remove(_isStopBehaviour[j]);
                // The clip is already out of _executeClip when the receiver hears of its end, so
                // IsPlaying(name) returns false inside that callback.
                _receiveTarget?.PerformanaceClipEnd(_isStopBehaviour[j].ClipName);
            }
        
            _isStopBehaviour.Clear();
        }

        public void DoFixedUpdate()
        {
            for (int i = 0; i < _aniRefDb.Graphs.Count; i++)
            {
                _aniRefDb.Graphs[i].FixedUpdate();
            }
        }

        public void DoLateUpdate()
        {
            for (int i = 0; i < _aniRefDb.Graphs.Count; i++)
            {
                _aniRefDb.Graphs[i].LateUpdate();
            }
        }

        /// <summary>
        /// Moves every enabled graph that has a node of this name to that node. Graphs without the
        /// node, or already on it, are left alone, so the node is not re-entered. A null or empty
        /// name does nothing.
        /// </summary>
        public void GoToNodeByName(string nodeName)
        {
            if (string.IsNullOrEmpty(nodeName))
            {
                return;
            }

            for (int i = 0; i < _aniRefDb.Graphs.Count; i++)
            {
                if (!_aniRefDb.Graphs[i].Enabled)
                {
                    continue;    
                }

                Node node = _aniRefDb.Graphs[i].GetNodeByName(nodeName);
                if (node == null || _aniRefDb.Graphs[i].ActiveNode == node)
                {
                    continue;
                }
            
                _aniRefDb.Graphs[i].SetActiveNode(node, null);
            }
        }
    
        /// <summary>
        /// Returns true only when it started the animations. That needs at least one display
        /// animation and a MainDisplayAnimation, and the main view's show or hide custom animation
        /// must be enabled. That single setting on the main view decides whether In or Out runs on
        /// every entry of DisplayAnimations.
        /// </summary>
        public bool DisplayAnimation(bool isIn)
        {
            bool rebuild = true;
            
            if (_aniRefDb.DisplayAnimations.Count <= 0)
            {
                rebuild = false;
                return rebuild;
            }

            if (_aniRefDb.MainDisplayAnimation == null)
            {
                rebuild = false;
                return rebuild;
            }

            if (isIn)
            {
                if (!_aniRefDb.MainDisplayAnimation.ShowBehavior.Animation.EnabledCustom)
                {
                    rebuild = false;
                    return rebuild;
                }
            
                for (int i = 0; i < _aniRefDb.DisplayAnimations.Count; i++)
                {
                    _aniRefDb.DisplayAnimations[i].In();
                }
            }
            else
            {
                if (!_aniRefDb.MainDisplayAnimation.HideBehavior.Animation.EnabledCustom)
                {
                    rebuild = false;
                    return rebuild;
                }
                
                for (int i = 0; i < _aniRefDb.DisplayAnimations.Count; i++)
                {
                    _aniRefDb.DisplayAnimations[i].Out();
                }
            }

            return rebuild;
        }
    
        /// <summary>
        /// Reads only MainDisplayAnimation, with the same false cases as DisplayAnimation but
        /// without the enabled check.
        /// </summary>
        public bool DisplayAnimationIsPlaying(bool isIn)
        {
            if (_aniRefDb.DisplayAnimations.Count <= 0)
            {
                return false;
            }
        
            if (_aniRefDb.MainDisplayAnimation == null)
            {
                return false;
            }

            return isIn ? _aniRefDb.MainDisplayAnimation.InIsPlaying : _aniRefDb.MainDisplayAnimation.OutIsPlaying;
        }

        /// <summary>
        /// Only the main view's custom total duration counts, the show duration for isIn and the
        /// hide duration otherwise; the result is 0 when there are no display animations or no main
        /// view.
        /// </summary>
        public float GetDisplayAnimationTime(bool isIn)
        {
            if (_aniRefDb.DisplayAnimations.Count <= 0)
            {
                return 0;
            }

            if (_aniRefDb.MainDisplayAnimation == null)
            {
                return 0;
            }

            return isIn ? _aniRefDb.MainDisplayAnimation.ShowBehavior.Animation.TotalDurationCustom : _aniRefDb.MainDisplayAnimation.HideBehavior.Animation.TotalDurationCustom;
        }
    
        /// <summary>
        /// Plays the open or the close setting only when that setting has an SFX clip.
        /// </summary>
        public void DisplaySFX(bool isIn)
        {
            if (isIn)
            {
                if (!_aniRefDb.HasOpenSFX)
                {
                    return;
                }

                AudioSystem.PlaySFX(_aniRefDb.OpenSFXPlaySettting);
            }
            else
            {
                if (!_aniRefDb.HasCloseSFX)
                {
                    return;
                }

                AudioSystem.PlaySFX(_aniRefDb.CloseSFXPlaySettting);
            }
        }

        /// <summary>
        /// Stops sound through the SEManager singleton, not through AudioSystem, which plays the
        /// sounds here.
        /// </summary>
        public void StopAllSFX()
        {
            SingletonMonoBehaviour<SEManager>.Instance.Stop();
        }
    
        /// <summary>
        /// Names are applied in list order, so a graph that holds several of them ends on the last
        /// one.
        /// </summary>
        public void SetGraphToStateResetNode()
        {
            if (_aniRefDb.StateResetNodeNameList.Count <= 0)
            {
                return;
            }

            for (int j = 0; j < _aniRefDb.StateResetNodeNameList.Count; j++)
            {
                GoToNodeByName(_aniRefDb.StateResetNodeNameList[j]);
            }
        }

        /// <summary>
        /// Uses the first clip whose name equals the request; an unknown name does nothing. A clip
        /// that is already running is replayed when forcePlay is true and ignored otherwise, but it
        /// is never listed twice. The steps run in this order: GameObject switches, view behaviors,
        /// SFX, the UnityEvent, then the start callback if one was asked for.
        /// </summary>
        public void Play(string performanceClipName, bool startCallback = false, bool forcePlay = true)
        {
            if (_aniRefDb.ClipBehaviors.Count <= 0)
            {
                return;
            }

            var pcBehavior = _aniRefDb.ClipBehaviors.Find((ClipBehavior ani) =>
            {
                return ani.ClipName.Equals(performanceClipName);
            });

            if (pcBehavior != null)
            {
                if (_executeClip.IndexOf(pcBehavior) < 0)
                {
                    _executeClip.Add(pcBehavior);
                }
                else
                {
                    if (!forcePlay)
                    {
                        return;
                    }
                }

                for (int i = 0; i < pcBehavior.GameObjectBehaviorList.Count; i++)
                {
                    GameObjectBehavior(pcBehavior.GameObjectBehaviorList[i]);
                }

                for (int i = 0; i < pcBehavior.UIViewCustomBehaviorList.Count; i++)
                {
                    pcBehavior.UIViewCustomBehaviorList[i].ActiveByBehaviorType();
                }

                if (pcBehavior.HasSFX)
                {
                    AudioSystem.PlaySFX(pcBehavior.SFXPlaySettting);
                }
                
                pcBehavior.InvokeEvent();

                if (startCallback && _receiveTarget != null)
                {
                    _receiveTarget.PerformanaceClipStart(performanceClipName);
                }
            }
        }

        /// <summary>
        /// Stops only the view behaviors of running clips; GameObject states set by Play stay as
        /// they are, and cleared clips get no end callback.
        /// </summary>
        public void StopAllClip()
        {
            for (int i = 0; i < _executeClip.Count; i++)
            {
                ClipBehavior clip = _executeClip[i];
                if (clip != null)
                {
                    for (int j = 0; j < clip.UIViewCustomBehaviorList.Count; j++)
                    {
                        clip.UIViewCustomBehaviorList[j].Stop();
                    }
                }
            }
            _executeClip.Clear();
        }

        /// <summary>
        /// Looks only at running clips, so a name that was never played, or that DoUpdate has
        /// already removed, reads false.
        /// </summary>
        public bool IsPlaying(string clipName)
        {
            for (int i = 0; i < _executeClip.Count; i++)
            {
                ClipBehavior clip = _executeClip[i];
                if (clip != null && clip.ClipName == clipName)
                {
                    return clip.IsPlaying;
                }
            }
            return false;
        }

        /// <summary>
        /// True when any running clip reports playing; ignoreLooping switches the check to each
        /// clip's IsPlayeingIgnoreLooping.
        /// </summary>
        public bool IsPlaying(bool ignoreLooping = false)
        {
            for (int i = 0; i < _executeClip.Count; i++)
            {
                if (ignoreLooping)
                {
                    if (_executeClip[i].IsPlayeingIgnoreLooping)
                    {
                        return true;
                    }
                }
                else
                {
                    if (_executeClip[i].IsPlaying)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Passing null turns off every callback, because each call site checks the receiver for
        /// null first.
        /// </summary>
        public void RegisterPerformanceActionReceiver(IUIPerformanceActionObserver receiveTarget)
        {
            _receiveTarget = receiveTarget;
        }
    
        /// <summary>
        /// IUIViewCustomObserver callbacks, forwarded to the receiver when one is set.
        /// </summary>
        public void OnViewIn()
        {
            if (_receiveTarget != null)
            {
                _receiveTarget.OnUIViewIn();
            }
        }
    
        public void OnViewOut()
        {
            if (_receiveTarget != null)
            {
                _receiveTarget.OnUIViewOut();
            }
        }

        /// <summary>
        /// Listens to every GameEventMessage; only names that match a clip have any effect, through
        /// Play.
        /// </summary>
        private void RegisterListener()
        {
            Message.AddListener<GameEventMessage>(ReceiveClipMessage);
        }
    
        private void UnregisterListener()
        {
            Message.RemoveListener<GameEventMessage>(ReceiveClipMessage);
        }

        /// <summary>
        /// Event names act as clip names, with the start callback on and forcePlay left at true, so
        /// a repeated event restarts a clip that is still running.
        /// </summary>
        private void ReceiveClipMessage(GameEventMessage message)
        {
            Play(message.EventName, true);
        }
        
        /// <summary>
        /// KeepOn activates the target, TurnOff deactivates it and StartOver hands it to
        /// UIPerformanceManager.PlayFxGameObject; any other type does nothing.
        /// </summary>
        private void GameObjectBehavior(GameObjectBehavior goBehavior)
        {
            if (goBehavior.BehaviorType == GameObjectBehaviorType.KeepOn)
            {
                goBehavior.TargetGameObject.SetActive(true);
            }
            else if (goBehavior.BehaviorType == GameObjectBehaviorType.StartOver)
            {
                UIPerformanceManager.PlayFxGameObject(goBehavior.TargetGameObject);
            }
            else if(goBehavior.BehaviorType == GameObjectBehaviorType.TurnOff)
            {
                goBehavior.TargetGameObject.SetActive(false);
            }
        }

    }
}
