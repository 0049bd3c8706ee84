// Stand-in for KanKikuchi.AudioManager.SEManager (the AudioManager asset): sound effects on a set of
// AudioPlayers on its GameObject, with a base volume. Written from the calls of AudioSystem and
// UIPerformance.
using System.Collections.Generic;
using UnityEngine;

namespace KanKikuchi.AudioManager
{
    public class SEManager : SingletonMonoBehaviour<SEManager>
    {
        private const int PLAYER_COUNT = 10;

        private readonly List<AudioPlayer> _players = new List<AudioPlayer>();

        private float _baseVolume = 1f;

        private float _pointBaseVolume = 1f;

        public void InitIfNeeded()
        {
            if (_players.Count > 0)
            {
                return;
            }

            for (int i = 0; i < PLAYER_COUNT; i++)
            {
                _players.Add(new AudioPlayer(gameObject.AddComponent<AudioSource>()));
            }
        }

        /// <summary>Plays on an idle player; when all are busy, the oldest-started one is reused.</summary>
        public void Play(AudioClip audioClip, float volumeRate = 1, float delay = 0, float pitch = 1, bool isLoop = false, System.Action callback = null)
        {
            InitIfNeeded();
            var player = _players.Find(p => p.CurrentState == AudioPlayer.State.Waiting) ?? _players[0];
            _players.Remove(player);
            _players.Add(player);
            player.Play(audioClip, _baseVolume, volumeRate, delay, pitch, isLoop, callback);
        }

        public void FadeIn(string audioName, float duration)
        {
            foreach (var player in _players)
            {
                if (player.CurrentState != AudioPlayer.State.Waiting && player.CurrentAudioName == audioName)
                {
                    player.Fade(duration, 0, 1);
                }
            }
        }

        public void ChangeBaseVolume(float baseVolume)
        {
            _baseVolume = baseVolume;
            foreach (var player in _players)
            {
                player.ChangeVolume(baseVolume);
            }
        }

        /// <summary>Base volume of the sounds played at a point in space; none is played here.</summary>
        public void ChangePointBaseVolume(float baseVolume)
        {
            _pointBaseVolume = baseVolume;
        }

        public void Stop()
        {
            foreach (var player in _players)
            {
                player.Stop();
            }
        }

        private void Update()
        {
            foreach (var player in _players)
            {
                player.Update();
            }
        }
    }
}
