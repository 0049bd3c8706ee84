// Stand-in for KanKikuchi.AudioManager.AudioPlayer (the AudioManager asset): one AudioSource with
// its delay, volume fade and pause, stepped by Update. Written from the calls of AudioSystem.
using System;
using UnityEngine;

namespace KanKikuchi.AudioManager
{
    public class AudioPlayer
    {
        public enum State
        {
            Waiting,
            Delay,
            Playing,
            Pause,
            Fading,
        }

        private readonly AudioSource _audioSource;

        private float _baseVolume = 1f;

        private float _volumeRate = 1f;

        private float _delay;

        private float _fadeDuration;

        private float _fadeTime;

        private float _fadeFrom;

        private float _fadeTo;

        private Action _fadeCallback;

        private Action _endCallback;

        private State _stateBeforePause;

        public AudioPlayer(AudioSource audioSource)
        {
            _audioSource = audioSource;
            _audioSource.playOnAwake = false;
        }

        public State CurrentState { get; private set; } = State.Waiting;

        public string CurrentAudioName => _audioSource.clip == null ? string.Empty : _audioSource.clip.name;

        public AudioSource AudioSource => _audioSource;

        public void Play(AudioClip audioClip, float baseVolume, float volumeRate, float delay, float pitch, bool isLoop, Action callback = null)
        {
            _audioSource.Stop();
            _audioSource.clip = audioClip;
            _audioSource.pitch = pitch;
            _audioSource.loop = isLoop;
            _baseVolume = baseVolume;
            _volumeRate = volumeRate;
            _endCallback = callback;
            _fadeCallback = null;
            _fadeDuration = 0f;
            _fadeTime = 0f;
            ApplyVolume();
            _delay = delay;
            if (delay > 0f)
            {
                CurrentState = State.Delay;
            }
            else
            {
                _audioSource.Play();
                CurrentState = State.Playing;
            }
        }

        public void ChangeVolume(float baseVolume)
        {
            _baseVolume = baseVolume;
            ApplyVolume();
        }

        /// <summary>Fades the volume rate from one value to another over duration seconds.</summary>
        public void Fade(float duration, float from, float to, Action callback = null)
        {
            if (CurrentState == State.Waiting)
            {
                callback?.Invoke();
                return;
            }

            _fadeDuration = Mathf.Max(duration, 0f);
            _fadeTime = 0f;
            _fadeFrom = from;
            _fadeTo = to;
            _fadeCallback = callback;
            _volumeRate = from;
            ApplyVolume();
            if (CurrentState != State.Delay)
            {
                CurrentState = State.Fading;
            }
        }

        public void Pause()
        {
            if (CurrentState == State.Waiting || CurrentState == State.Pause)
            {
                return;
            }

            _stateBeforePause = CurrentState;
            _audioSource.Pause();
            CurrentState = State.Pause;
        }

        public void UnPause()
        {
            if (CurrentState != State.Pause)
            {
                return;
            }

            _audioSource.UnPause();
            CurrentState = _stateBeforePause;
        }

        public void Stop()
        {
            _audioSource.Stop();
            _audioSource.clip = null;
            _fadeCallback = null;
            _endCallback = null;
            CurrentState = State.Waiting;
        }

        public void Update()
        {
            if (CurrentState == State.Delay)
            {
                _delay -= Time.unscaledDeltaTime;
                if (_delay <= 0f)
                {
                    _audioSource.Play();
                    CurrentState = _fadeTime < _fadeDuration ? State.Fading : State.Playing;
                }

                return;
            }

            if (CurrentState == State.Fading)
            {
                _fadeTime += Time.unscaledDeltaTime;
                var t = _fadeDuration <= 0f ? 1f : Mathf.Clamp01(_fadeTime / _fadeDuration);
                _volumeRate = Mathf.Lerp(_fadeFrom, _fadeTo, t);
                ApplyVolume();
                if (t >= 1f)
                {
                    CurrentState = State.Playing;
                    var callback = _fadeCallback;
                    _fadeCallback = null;
                    callback?.Invoke();
                }
            }

            if ((CurrentState == State.Playing || CurrentState == State.Fading) && !_audioSource.isPlaying)
            {
                var callback = _endCallback;
                Stop();
                callback?.Invoke();
            }
        }

        private void ApplyVolume()
        {
            _audioSource.volume = _baseVolume * _volumeRate;
        }
    }
}
