using BRASANO.Game.City;

namespace ILScript.Game.City
{
    /// <summary>
    /// The script side of a building's HUD (ILBuildingHUD.ILAbstractClassName): CityHUDManager
    /// makes it by class name with the HUD's component, one per building.
    /// </summary>
    public abstract class BuildingHUDBase
    {
        protected readonly ILBuildingHUD Hud;

        protected BuildingHUDBase(ILBuildingHUD hud)
        {
            Hud = hud;
        }

        public uint AreaId { get; private set; }

        /// <summary>Puts the HUD (an inactive copy of the template) over its building and shows it.</summary>
        public virtual void Show(BuildingSetupData setup)
        {
            AreaId = setup.Id;
            Hud.transform.position = setup.Position;
            Hud.gameObject.SetActive(true);
        }
    }

    /// <summary>The HUD that ILBuildingManager gives each building of the city.</summary>
    public class BuildingHUD : BuildingHUDBase
    {
        public BuildingHUD(ILBuildingHUD hud) : base(hud)
        {
        }
    }
}
