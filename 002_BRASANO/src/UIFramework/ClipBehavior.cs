/*
 * Describes one named performance clip: the GameObject switches and UIViewCustom behaviors it
 * drives, an optional sound effect setting and a UnityEvent. UIPerformance looks clips up by
 * ClipName, runs their parts when played, and polls IsPlaying to decide when a clip has ended.
 */
using System;
using System.Collections.Generic;
using Doozy.Engine.Nody.Models;
using DG.Tweening;
using UnityEngine;
using Doozy.Engine;
using UnityEngine.Serialization;
using UnityEngine.Events;
using AudioFramework;

namespace UIFramework
{
    [Serializable]
    public class ClipBehavior
    {
        /// <summary>
        /// Data saved under the serialized name GameEvent still loads into this field;
        /// UIPerformance compares it with requested clip names and with GameEventMessage event
        /// names.
        /// </summary>
        [FormerlySerializedAs("GameEvent")]
        [SerializeField]
        public string ClipName;

        [SerializeField]
        public List<GameObjectBehavior> GameObjectBehaviorList;

        [SerializeField]
        public List<UIViewCustomBehavior> UIViewCustomBehaviorList;

        [SerializeField]
        public AudioClipPlaySetting SFXPlaySettting = new AudioClipPlaySetting();

        [SerializeField]
        public UnityEvent Event;

        /// <summary>
        /// True as soon as any view behavior (checked first) or any GameObject behavior reports
        /// playing; with both lists empty it is false.
        /// </summary>
        public bool IsPlaying
        {
            get
            {
                foreach (var viewBehavior in UIViewCustomBehaviorList)
                {
                    if (viewBehavior.IsPlaying)
                    {
                        return true;
                    }
                }

                foreach (var goBehavior in GameObjectBehaviorList)
                {
                    if (goBehavior.IsPlaying)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Same any-of scan as IsPlaying, but it reads each behavior's IsPlayeingIgnoreLooping
        /// instead.
        /// </summary>
        public bool IsPlayeingIgnoreLooping
        {
            get
            {
                foreach (var viewBehavior in UIViewCustomBehaviorList)
                {
                    if (viewBehavior.IsPlayeingIgnoreLooping)
                    {
                        return true;
                    }
                }
                
                foreach (var goBehavior in GameObjectBehaviorList)
                {
                    if (goBehavior.IsPlayeingIgnoreLooping)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public bool HasSFX
        {
            get { return SFXPlaySettting.HasAudio(AudioClipType.SFX); }
        }
    
        /// <summary>
        /// Starts with empty behavior lists and a default SFX setting; Event stays null until
        /// assigned.
        /// </summary>
        public ClipBehavior(string clipName)
        {
            ClipName = clipName;
            GameObjectBehaviorList = new List<GameObjectBehavior>();
            UIViewCustomBehaviorList = new List<UIViewCustomBehavior>();
        }

        /// <summary>
        /// Only the GameObject behaviors get Init here; UIPerformanceRefDatabase.InitBehavior calls
        /// this for every clip.
        /// </summary>
        public void Init()
        {
            for (int i = 0; i < GameObjectBehaviorList.Count; i++)
            {
                GameObjectBehaviorList[i].Init();
            }
        }

        /// <summary>
        /// Event is null for clips built by the constructor, hence the guard before its listeners
        /// run.
        /// </summary>
        public void InvokeEvent()
        {
            if (Event == null)
            {
                return;
            }
            Event.Invoke();
        }
    }
}
