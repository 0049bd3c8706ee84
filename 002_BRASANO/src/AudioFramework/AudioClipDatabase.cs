/*
 * Holds the audio clip tables as a ScriptableObject asset. BGM and SFX clips are looked up by
 * name, paired SFX clips are chosen by an active flag, and further SFX clips are looked up by
 * integer id. Each list starts with one placeholder entry whose name or id means no sound.
 * GetAudioClipDefaultName returns those placeholder names so callers can tell a real clip name
 * from the placeholder. Every lookup is a linear Find that returns the first match, or null when
 * nothing matches.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


namespace AudioFramework
{
    [Serializable]
    public class AudioClipData
    {
        /// <summary>
        /// These names belong to the placeholder first entries of BGMDatas and SFXDatas.
        /// </summary>
        public const string DEFAULT_NO_BGM_NAME = "NoBGM"; 
        public const string DEFAULT_NO_SFX_NAME = "NoSFX";
        
        public string Name;
        public AudioClip AudioClip;
    }
    
    [Serializable]
    public class AudioClipActiveData
    {
        /// <summary>
        /// This is the same string as the SFX placeholder in AudioClipData and names the
        /// placeholder entry of SFXActiveDatas.
        /// </summary>
        public const string DEFAULT_NO_SFX_NAME = "NoSFX";
        
        public string Name;
        public AudioClip ActiveAudioClip;
        public AudioClip UnActiveAudioClip;
    }
    
    [Serializable]
    public class AudioClipKeyByIdData  : IComparable<AudioClipKeyByIdData>
    {
        /// <summary>
        /// Id 0 is the placeholder entry of SFXKeyByIdDatas, so GetSFXClip(0) returns that entry's
        /// AudioClip, which the initializer leaves unset.
        /// </summary>
        public const int DEFAULT_NO_SFX_ID = 0;
        
        public int Id;
        
        public AudioClip AudioClip;
        
        /// <summary>
        /// Orders entries by Id so List.Sort can arrange them, and any entry sorts after null; the
        /// id lookup below does not depend on this order.
        /// </summary>
        public int CompareTo(AudioClipKeyByIdData other)
        {
            if (other == null)
            {
                return 1;
            }

            return Id.CompareTo(other.Id);
        }
    }
    
    public class AudioClipDatabase : ScriptableObject
    {
        public float BGMFadeIn = 0.5f;
        
        public float BGMFadeOut = 0.5f;
        
        /// <summary>
        /// A newly created asset holds only the placeholder, and saved asset data replaces these
        /// lists when it is loaded.
        /// </summary>
        public List<AudioClipData> BGMDatas = new List<AudioClipData>()
        {
            new AudioClipData {Name = AudioClipData.DEFAULT_NO_BGM_NAME}
        };
        
        public List<AudioClipData> SFXDatas = new List<AudioClipData>()
        {
            new AudioClipData {Name = AudioClipData.DEFAULT_NO_SFX_NAME}
        };
        
        public List<AudioClipActiveData> SFXActiveDatas = new List<AudioClipActiveData>()
        {
            new AudioClipActiveData {Name = AudioClipActiveData.DEFAULT_NO_SFX_NAME}
        };
        
        public List<AudioClipKeyByIdData> SFXKeyByIdDatas = new List<AudioClipKeyByIdData>()
        {
            new AudioClipKeyByIdData {Id = AudioClipKeyByIdData.DEFAULT_NO_SFX_ID}
        };

        public AudioClipData GetBGMClipData(string name)
        {
            // Find returns the first match, so a duplicate name hides every later entry with that
            // name.
            var retData = BGMDatas.Find(data => data.Name == name);
            if (retData == null)
            {
                return null;
            }
            return retData;
        }

        [IFix.Core.IDTagAttribute(0)]
        public AudioClip GetSFXClip(string name)
        {
            var retData = SFXDatas.Find(data => data.Name == name);
            if (retData == null)
            {
                return null;
            }
            return retData.AudioClip;
        }

        /// <summary>
        /// A name that is not in the list gives null whatever the flag is; otherwise active selects
        /// ActiveAudioClip and inactive selects UnActiveAudioClip.
        /// </summary>
        public AudioClip GetSFXActiveClip(string name, bool active)
        {
            var retData = SFXActiveDatas.Find(data => data.Name == name);
            
            if (retData == null)
            {
                return null;
            }
            
            if (active)
            {
                return retData.ActiveAudioClip;
            }

            return retData.UnActiveAudioClip;
        } 
        
        [IFix.Core.IDTagAttribute(1)]
        public AudioClip GetSFXClip(int id)
        {
            // This scans in list order and ignores any sorting, so with duplicate ids the first
            // one wins.
            var retData = SFXKeyByIdDatas.Find(data => data.Id == id);
            if (retData == null)
            {
                return null;
            }
            return retData.AudioClip;
        }
        
        public static string GetAudioClipDefaultName(AudioClipType type)
        {
            switch (type)
            {
                case AudioClipType.BGM :
                    return AudioClipData.DEFAULT_NO_BGM_NAME;
                case AudioClipType.SFX :
                    return AudioClipData.DEFAULT_NO_SFX_NAME;
                case AudioClipType.SFXActive:
                    return AudioClipActiveData.DEFAULT_NO_SFX_NAME;
                // Any type other than these three logs an error and returns String.Empty.
                default :
                    Debug.LogError($"AudioClipDatabase GetAudioClipDefaultName Error, clip type not imp Type :{type}");
                    return String.Empty;
            }
        }
    }
}
