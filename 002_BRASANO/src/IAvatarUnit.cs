/*
 * Controls one avatar: animation state, loop flag and speed, position and rotation, initial and
 * current scale, and a frame update that reports an AvatarUnitSpriteState.
 */
using UnityEngine;
using BRASANO.Game.Avatar;

public interface IAvatarUnit
{
    void PlayAnimation(AvatarStateType avatarStateType, bool isLoop);
    void SetAnimationSpeedRate(float speedRate);
    void SetPositionAndRotation(Vector3 position, Quaternion rotation);
    void SetInitScale(float scale);
    void SetScale(float scale);
    AvatarUnitSpriteState UpdateAvatar(int skippingFrames);
}
