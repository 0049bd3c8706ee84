/*
 * Holds the serialized setup that UIPerformance reads: its Nody graphs, the main and extra display
 * views, open and close sound settings, named clips and the node names used for state reset.
 * UIPerformance calls InitBehavior from Awake.
 */
using System;
using System.Collections.Generic;
using Doozy.Engine.Nody.Models;
using DG.Tweening;
using UnityEngine;
using Doozy.Engine;
using UnityEngine.Serialization;
using KanKikuchi.AudioManager;
using AudioFramework;

namespace UIFramework
{
    [Serializable]
    public class UIPerformanceRefDatabase
    {
        [SerializeField]
        public List<Doozy.Engine.Nody.Models.Graph> Graphs = new List<Graph>();

        /// <summary>
        /// Its show and hide settings decide whether DisplayAnimations run in UIPerformance, and
        /// their durations give the display time.
        /// </summary>
        [SerializeField]
        public UIViewCustom MainDisplayAnimation;

        [SerializeField]
        public AudioClipPlaySetting OpenSFXPlaySettting = new AudioClipPlaySetting();
    
        [SerializeField]
        public AudioClipPlaySetting CloseSFXPlaySettting = new AudioClipPlaySetting();
    
        [SerializeField]
        public List<UIViewCustom> DisplayAnimations = new List<UIViewCustom>();

        /// <summary>
        /// Looked up by name in UIPerformance.Play, where the first match wins.
        /// </summary>
        [FormerlySerializedAs("GameEventBehaviors")]
        [SerializeField]
        public List<ClipBehavior> ClipBehaviors = new List<ClipBehavior>();

        /// <summary>
        /// Passed one by one, in order, to GoToNodeByName by
        /// UIPerformance.SetGraphToStateResetNode.
        /// </summary>
        [SerializeField]
        public List<string> StateResetNodeNameList = new List<string>();

        public bool HasOpenSFX
        {
            get { return OpenSFXPlaySettting.HasAudio(AudioClipType.SFX); }
        }

        public bool HasCloseSFX
        {
            get { return CloseSFXPlaySettting.HasAudio(AudioClipType.SFX); }
        }

        /// <summary>
        /// Calls Init on every clip, which reaches only each clip's GameObject behaviors.
        /// </summary>
        public void InitBehavior()
        {
            for (int i = 0; i < ClipBehaviors.Count; i++)
            {
                ClipBehaviors[i].Init();
            }
        }
    }
}
