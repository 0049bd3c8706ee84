using UnityEngine;

namespace SoldaLix.Playback
{
    public partial class SoldaLixAudioPlayer
    {
        #region Private Methods

        /// <summary>
        /// Hands out the first slot among count whose source is not playing, under a new id. When
        /// every slot is busy the pool grows by four and the first new slot is taken, so index is
        /// always a valid slot.
        /// </summary>
        private int GetIdleAudioSourceID(out int index)
        {
            index = -1;
            for(int i = 0; i < count; ++i)
            {
                if( audioSources[i] != null && !audioSources[i].isPlaying )
                {
                    index = i;
                    break;
                }
            }
            if( index < 0 )
            {
                index = count;
                Count += 4;
            }

            // Ids only count up, so a handle of a slot handed out again becomes invalid.
            ++idSerialNumber;
            if( idSerialNumber == int.MinValue )
                idSerialNumber = 0;
            audioIDs[index] = idSerialNumber;
            return idSerialNumber;
        }

        private AudioSource GetSource(int id)
        {
            if( IsInvalid(id) )
            {
                return null;
            }
            return audioSources[IndexOf(id)];
        }

        #endregion Private Methods

        #region Public Methods

        public void UpdatePosition(int id, Vector3 position)
        {
            if( IsInvalid(id) )
            {
                return;
            }
            audioTransforms[IndexOf(id)].position = position;
        }

        /// <summary>
        /// volume is a ratio, scaled by globalVolume as in Play.
        /// </summary>
        public void UpdateVolume(int id, float volume)
        {
            var source = GetSource(id);
            if( source != null )
                source.volume = volume * globalVolume;
        }

        public void UpdatePitch(int id, float pitch)
        {
            var source = GetSource(id);
            if( source != null )
                source.pitch = pitch;
        }

        public void UpdatePanStereo(int id, float panStereo)
        {
            var source = GetSource(id);
            if( source != null )
                source.panStereo = panStereo;
        }

        public void UpdateDopplerLevel(int id, float dopplerLevel)
        {
            var source = GetSource(id);
            if( source != null )
                source.dopplerLevel = dopplerLevel;
        }

        public void UpdateSpatialBlend(int id, float spatialBlend)
        {
            var source = GetSource(id);
            if( source != null )
                source.spatialBlend = spatialBlend;
        }

        public void Stop(int id)
        {
            var source = GetSource(id);
            if( source != null )
                source.Stop();
        }

        #endregion Public Methods
    }
}
