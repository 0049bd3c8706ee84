/*
 * Names which piece of avatar data changed; IAvatarObjectDataNotifyTarget.Notify receives one of
 * these values so the target can tell what to refresh.
 */
namespace BRASANO.Game.Avatar
{
    public enum AvatarObjectDataNotifyType
    {
        RealationType,
        AliveCount,
        IsBoat,
        AvatarSpacingFactor,
        State,
        StateTransit,
        TargetPosition,
        DirectionNormalized,
        StartRotationTime,
        StartRotation,
        EndRotation,
        Scale,
        Model,
        SimpleMode,
        FormatProfile,
        SortingOrder
    }
}
