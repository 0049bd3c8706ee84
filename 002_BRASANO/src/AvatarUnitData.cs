/*
 * Stores an avatar's animation frames: eight clip slots indexed by SpriteClipIndex, each holding
 * frames per direction. Lookups for Knock2, Knock1 and Death2 fall back when the slot lies outside
 * the array or has no frames for the direction: Knock2 to Knock1 to Idle, and Death2 to Death1.
 * GetIsTriggerEventFrames follows the same chain, so event checks use the same clip as the frames
 * that are drawn.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;

[Serializable]
public class AvatarUnitData : ScriptableObject
{
    [SerializeField]
    private AtlasAnimationClip[] _clips = new AtlasAnimationClip[8];
    [SerializeField]
    private string _spriteAtlasName = string.Empty;
    /// <summary>
    /// Not serialized; caches the instance ID and is read again from it while it is zero or below.
    /// </summary>
    private int _id = 0;
    public string SpriteAtlasName
    {
        get { return _spriteAtlasName; }
    }

    /// <summary>
    /// Case-insensitive substring test on the asset name.
    /// </summary>
    public bool IsHero
    {
        get
        {
            return name.ToLower().Contains("hero");
        }
    }
    
    public int ID
    {
        get
        {
            if (_id <= 0)
            {
                _id = GetInstanceID();
            }

            return _id;
        }
    }

    /// <summary>
    /// Creates the clip slot the first time frames for that clip are set.
    /// </summary>
    public void SetAvatarUnitData(SpriteClipIndex aniType, SpriteDirectionIndex direction, AvatarFrames frames)
    {
        var clip = _clips[(int)aniType];
        if (clip == null)
        {
            clip = new AtlasAnimationClip(aniType);
            _clips[(int)aniType] = clip;
        }

        clip.SetDirectionFrames(direction, frames);
    }

    /// <summary>
    /// Expects the slot to have been filled by SetAvatarUnitData.
    /// </summary>
    public void ResetClipFlipFrames(SpriteClipIndex aniType)
    {
        _clips[(int)aniType].ResetFlipFrames();
    }

    /// <summary>
    /// The checks run in this order so that a Knock2 that falls back to Knock1 is checked again as
    /// Knock1; an empty Knock2 and Knock1 for this direction end at Idle.
    /// </summary>
    public AvatarFrames GetFrames(SpriteClipIndex aniType, SpriteDirectionIndex direction)
    {
        if (aniType == SpriteClipIndex.Knock2)
        {
            if (_clips.Length <= (int)aniType)
            {
                aniType = SpriteClipIndex.Knock1;
            }
            else
            {
                var data = _clips[(int)aniType].GetFrames(direction);
                if (data.Frames.Count > 0)
                {
                    return data;
                }
                aniType = SpriteClipIndex.Knock1;
            }
        }

        if (aniType == SpriteClipIndex.Knock1)
        {
            if (_clips.Length <= (int)aniType)
            {
                aniType = SpriteClipIndex.Idle;
            }
            else
            {
                var data = _clips[(int)aniType].GetFrames(direction);
                if (data.Frames.Count > 0)
                {
                    return data;
                }
                aniType = SpriteClipIndex.Idle;
            }
        }

        if (aniType == SpriteClipIndex.Death2)
        {
            if (_clips.Length <= (int)aniType)
            {
                aniType = SpriteClipIndex.Death1;
            }
            else
            {
                var data = _clips[(int)aniType].GetFrames(direction);
                if (data.Frames.Count > 0)
                {
                    return data;
                }

                aniType = SpriteClipIndex.Death1;
            }
        }

        // Idle, Death1 and any other clip have no fallback, so their slot must be filled.
        return _clips[(int)aniType].GetFrames(direction);
    }
    
    /// <summary>
    /// Uses the same fallback as GetFrames so that event frames come from the clip actually being
    /// played.
    /// </summary>
    public bool GetIsTriggerEventFrames(SpriteClipIndex aniType, SpriteDirectionIndex direction, int frame, bool isLoop)
    {
        if (aniType == SpriteClipIndex.Knock2)
        {
            if (_clips.Length <= (int)aniType)
            {
                aniType = SpriteClipIndex.Knock1;

            }
            else if (_clips[(int)aniType].GetFrames(direction).Frames.Count <= 0)
            {
                aniType = SpriteClipIndex.Knock1;
            }
            else
            {
                return _clips[(int)aniType].GetIsTriggerEventFrame(direction, frame, isLoop);
            }
        }

        if (aniType == SpriteClipIndex.Knock1)
        {
            if (_clips.Length <= (int)aniType)
            {
                aniType = SpriteClipIndex.Idle;
            }
            else if (_clips[(int)aniType].GetFrames(direction).Frames.Count <= 0)
            {
                aniType = SpriteClipIndex.Idle;

            }
            else
            {
                return _clips[(int)aniType].GetIsTriggerEventFrame(direction, frame, isLoop);
            }
        }

        if (aniType == SpriteClipIndex.Death2)
        {
            if (_clips.Length <= (int)aniType)
            {
                aniType = SpriteClipIndex.Death1;

            }
            else if (_clips[(int)aniType].GetFrames(direction).Frames.Count <= 0)
            {
                aniType = SpriteClipIndex.Death1;
            }
            else
            {
                return _clips[(int)aniType].GetIsTriggerEventFrame(direction, frame, isLoop);
            }
        }

        return _clips[(int)aniType].GetIsTriggerEventFrame(direction, frame, isLoop);
    }
}
