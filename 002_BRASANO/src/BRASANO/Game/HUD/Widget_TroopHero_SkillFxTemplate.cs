using UIFramework;

namespace BRASANO.Game.HUD
{
    public partial class Widget_TroopHero_SkillFxTemplate : HUDComponentTemplate<Widget_TroopHero_SkillFx>
    {
    
    }
}
