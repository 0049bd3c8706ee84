/*
 * Animator contract: list clip names, check playback, play by name or hash (optionally reversed),
 * pause and resume.
 */
using UnityEngine;
using R = UnityEngine.Rect;

interface IA2TAnimator
{
    /// <summary> 获取动画的所有名字。 </summary>
    string[] GetAnimationNames();
    bool IsPlaying(string name);
    void Play(string name, bool reverse = false);
    void Play(int hash, bool reverse = false);
    void Pause();
    void Resume();
}
