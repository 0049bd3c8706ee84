/*
 * An abstract base for playing a clip that stores its serialized settings: clip, volume rate,
 * delay, pitch, fade-in duration and auto-play. Subclasses supply Play, and Start calls it once if
 * auto-play is set.
 */
using UnityEngine;

public abstract class AudioAssistant : MonoBehaviour 
{
	[SerializeField]
	protected AudioClip _audioClip;

	[SerializeField]
	protected float _volumeRate = 1.0f;

	[SerializeField]
	protected bool _isAutoPlay;

	[SerializeField]
	protected float _delay;

	[SerializeField]
	protected float _pitch = 1.0f;

	[SerializeField]
	protected float _fadeInDuration;

	public abstract void Play();

	public AudioClip AudioClip
	{
		get {return _audioClip;}
		set{ _audioClip = value;}
	}

	public bool IsAutoPlay
	{
		get 
		{
			return _isAutoPlay;
		}

		set
		{
			_isAutoPlay = value;
		}
	}

	public float VolumeRate
	{
		get {return _volumeRate;}
		set{ _volumeRate = value;}
	}

	public float Delay
	{
		get {return _delay;}
		set{ _delay = value;}
	}

	public float Pitch
	{
		get {return _pitch;}
		set{ _pitch = value;}
	}

	public float FadeInDuration
	{
		get {return _fadeInDuration;}
		set{ _fadeInDuration = value;}
	}

	/// <summary>
	/// A subclass that overrides Start must call base.Start to keep auto-play. This class only
	/// stores the delay, pitch and fade values, so Play decides how to use them.
	/// </summary>
	protected virtual void Start () 
	{
		if (_isAutoPlay)
		{
			Play();
		}
	}
}
