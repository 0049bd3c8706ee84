/*
 * Carries one parameterless Action callback for avatar unit creation, as a value type.
 */
using System;
using UnityEngine;

namespace BRASANO.Game.Avatar
{
    public struct CreateAvatarUnitCallBack
    {
        public Action CallBack;
    }
}
