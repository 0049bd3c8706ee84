/*
 * Plays the clip once when the node starts, through the audio player's PlayOneShot with the stored
 * AudioSourceProperties, and does nothing per frame or on end.
 */
using UnityEngine;
using System;
using SoldaLix.Data;
using SoldaLix.Playback;

namespace SoldaLix.NodeData
{
    [Serializable]
    public sealed class NodePlayAudioSimple : Node, IPreloadable
    {
        public AudioClipInfo audioClipInfo;
        public AudioSourceProperties properties = new AudioSourceProperties();

        public void PreloadAsset()
        {
            AudioClipWrapper.GetAudioClip(audioClipInfo);
        }
        public override eUpdateType UpdateType => eUpdateType.None;
        protected override void Start()
        {
            Playback.AudioPlayer.PlayOneShot(audioClipInfo, properties);
        }
        protected override void Update()
        {
        }
        protected override void Ended()
        {
        }
        /// <summary>
        /// Replaces the clip info with the callback's result; the next Start plays the new clip.
        /// </summary>
        public override void ReconnectAudioClipInfo(Func<AudioClipInfo, AudioClipInfo> onReconnecting)
        {
            audioClipInfo = onReconnecting(audioClipInfo);
        }
    }
}
