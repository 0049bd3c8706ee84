/*
 * Serializable wrapper holding one audio clip playback setting for a building.
 */
using System;
using AudioFramework;

namespace BRASANO.Game.City
{
	[Serializable]
	public class BuildingSFXData
	{
		public AudioClipPlaySetting SFXPlaySetting;
	}
}
