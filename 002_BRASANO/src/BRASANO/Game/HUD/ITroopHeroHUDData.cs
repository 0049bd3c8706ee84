namespace BRASANO.Game.HUD
{
    /// <summary>
    /// Data of the hero portrait over a moving army: the standing data plus whether it lives, the
    /// UI camera direction, its battle target and its attacker.
    /// </summary>
    public interface ITroopHeroHUDData : ITroopHeroStaticHUDData, ITroopAliveHUDData, IUICameraHUDData, ITargetHUDData, IUnderAttackHUDData
    {
    }
}
