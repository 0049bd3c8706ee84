/*
 * Shows a fortress on the world map and manages its collider, HLOD element, pooled display object,
 * HUD registration and effects for one FortressUnitInfo. Init prepares components, OnAttach places
 * the unit and checks its state, and OnVisibilityChange fetches or recycles the rendered object.
 * Server callbacks update Info first, then re-run CheckState and RefreshVisibleObj, which picks
 * effects from Info.State. When the fortress is attacking a target that is not yet loaded, a
 * lookup registered under TryFindTargetKey keeps trying to resolve it.
 */
using DG.Tweening;
using UnityEngine;
using Proto = Game.Protobuf;
using Main.Game.Common;
using Game.MapServer.Block;
using CommonUtility;
using BRASANO.Game;
using BRASANO.Game.HUD;
using Game.Protobuf.Entity;

namespace BRASANO.Game.Map
{
  public class FortressUnit : Unit<FortressUnitInfo>
    , IFortressInfoReceiver
    , IBattleInfoReceiver
    , ITargetInfoReceiver
    , IUnderAttackInfoReceiver
  {
    /// <summary>
    /// Key under which CheckTarget registers the pending target lookup and later removes it.
    /// </summary>
    private const string TryFindTargetKey = "TryFindTargetKey";

    private FortressEffectController _effectController;
    private SphereCollider _collider;
    private MapIcon _mapIcon;
    private GameObject _renderedObject;

    /// <summary>
    /// Relation follows whom the fortress attacks. A troop owned by the local player, or a rally
    /// whose relation is Self or Guild, makes the fortress an Enemy; any other target, or none,
    /// gives Neutral. Without a Root the cached value is returned.
    /// </summary>
    public override UnitRelationType Relation
    {
      get
      {
        if (Root == null)
        {
          return _cacheRelation;
        }

        UnitRelationType relationType;
        if (Target != null)
        {
          if (Target.Type == UnitType.Troop)
          {
            if ((Target as TroopUnit).Info.PlayerId == Root.UserInfo.PlayerId)
            {
              relationType = UnitRelationType.Enemy;
            }
            else
            {
              relationType = UnitRelationType.Neutral;
            }
          }
          else if (Target.Type == UnitType.Rally)
          {
            RallyUnit rallyTarget = Target as RallyUnit;
            if (rallyTarget.Relation == UnitRelationType.Self || rallyTarget.Relation == UnitRelationType.Guild)
            {
              relationType = UnitRelationType.Enemy;
            }
            else
            {
              relationType = UnitRelationType.Neutral;
            }
          }
          else
          {
            relationType = UnitRelationType.Neutral;
          }
        }
        else
        {
          relationType = UnitRelationType.Neutral;
        }
        return relationType;
      }
    }

    /// <summary>
    /// An existing SphereCollider or HLODElement is reused and the effect controller is created
    /// only once, so calling Init again on the same object adds no duplicate components.
    /// </summary>
    public override void Init(FortressUnitInfo info)
    {
      base.Init(info);
      SphereCollider existingCollider = gameObject.GetComponent<SphereCollider>();
      _collider = existingCollider != null ? existingCollider : gameObject.AddComponent<SphereCollider>();
      HLODElement existingHLOD = gameObject.GetComponentInChildren<HLODElement>();
      HLODElement = existingHLOD != null ? existingHLOD : gameObject.AddComponent<HLODElement>();
      _effectController = _effectController ?? new FortressEffectController(new FortressEffectProvider(this));
    }

    /// <summary>
    /// Order matters here: the transform is placed before the climate is read from its position,
    /// and the effect controller is initialised before it registers. CheckState may detach the unit
    /// at once if the server already reports Death.
    /// </summary>
    protected override void OnAttach()
    {
      Transform.SetPositionAndRotation(Info.Position, Quaternion.identity);
      _collider.radius = Info.Radius;
      _effectController.Init();
      _effectController.RegisterToEffectSystem();
      CheckState();
      HLODElement.SetHLODEventReceiver(this);
      climateType = Root.World.GetClimateByPos(this.transform.position);
    }

    protected override void OnDetach()
    {
      if (IsVisible)
      {
        RecycleVisibleObj();
      }
      _effectController.UnregsiterFromEffectSystem();
    }

    public override void OnHLODLevelChange(HLODGroupType group, HLODLevel level)
    {
      base.OnHLODLevelChange(group, level);
      RefreshVisibleObj();
    }

    public override void OnHLODScaleChange(float scaleFactor)
    {
      base.OnHLODScaleChange(scaleFactor);
    }

    /// <summary>
    /// When shown, a display element for the castle model is fetched, parented and reset under this
    /// unit, and set for the climate. The HLODElement and MapIcon references then switch to the
    /// ones on that object before the HUD is registered and effects are refreshed. When hidden, the
    /// collider and HLOD element are disabled and the object is recycled.
    /// </summary>
    public override void OnVisibilityChange(bool visible)
    {
      base.OnVisibilityChange(visible);

      if (visible)
      {
        BuildingDisplayElement = RenderSystem.GetDisplayElement(Info.FortressSetting.BanditCastleModel , MapObjectAssetType.Fortress);
        _renderedObject = BuildingDisplayElement.gameObject;
        _renderedObject.transform.SetParent(transform);
        _renderedObject.transform.Reset();
        BuildingDisplayElement?.SetDisplayByClimate(climateType);
        HLODElement = _renderedObject.GetComponent<HLODElement>();
        _mapIcon = _renderedObject.GetComponentInChildren<MapIcon>();
        _collider.enabled = true;
        HLODElement.enabled = true;
        WorldHUDManager.RegisterMapHUD<BRASANO.Game.HUD.FortressHUD>(Info.GetHUDData(), transform);
        RefreshVisibleObj();
      }
      else
      {
        _collider.enabled = false;
        HLODElement.enabled = false;
        RecycleVisibleObj();
      }
    }

    protected override void OnUpdateUnit()
    {

    }

    /// <summary>
    /// Callbacks that arrive while hidden only change Info; OnVisibilityChange calls this again, so
    /// the matching effect starts when the unit is shown.
    /// </summary>
    protected void RefreshVisibleObj()
    {
      if (!IsVisible)
      {
        return;
      }

      RefreshEffect();
    }

    /// <summary>
    /// Both display references are cleared after recycling so the pooled object is not used again,
    /// and the HUD is dropped by unit id.
    /// </summary>
    private void RecycleVisibleObj()
    {
      RenderSystem.RecycleBuildingDisplayElement(BuildingDisplayElement);
      BuildingDisplayElement = null;
      _renderedObject = null;

      WorldHUDManager.UnRegisterMapHUD(Info.Id);
    }

    /// <summary>
    /// Attack plays its effect only once a target is known, and Death plays the death effect. The
    /// idle-like states stop every effect, while Move and any unlisted state leave current effects
    /// as they are.
    /// </summary>
    private void RefreshEffect()
    {
      switch (Info.State)
      {
        case UnitStateType.Attack:
          if (Target != null)
          {
            _effectController.PlayEffectType(EffectType.Attack, 0, 0);
          }
          break;
        case UnitStateType.Move:
          break;
        case UnitStateType.Death:
          {
            _effectController.PlayEffectType(EffectType.Dead, 0, 0);
          }
          break;
        case UnitStateType.Idle:
        case UnitStateType.Destroy:
        case UnitStateType.ResCollect:
        case UnitStateType.Disappear:
        case UnitStateType.Rally:
        case UnitStateType.Reinforce:
          {
            _effectController.StopAllEffects();
          }
          break;
      }
    }

    /// <summary>
    /// Lookup callback that returns true once Info.TargetId resolves to a loaded unit, refreshing
    /// effects so the attack effect can start, and false while it is still missing.
    /// </summary>
    private bool TryFindTarget()
    {
      Target = Root.GetUnit(Info.TargetId);
      if (Target != null)
      {
        if (IsVisible)
        {
          RefreshVisibleObj();
        }
        return true;
      }

      return false;
    }

    public override void OnUserInfoChange()
    {

    }

    private void CheckState()
    {
      CheckTarget();
      CheckDeath();
    }

    /// <summary>
    /// Only the Attack state keeps a target. A target that is not yet loaded hands TryFindTarget to
    /// TryDoWhenUpdate; in every other case the pending lookup under TryFindTargetKey is removed.
    /// </summary>
    private void CheckTarget()
    {
      bool tryToFindTarget = false;
      if (Info.State == UnitStateType.Attack)
      {
        Target = Root.GetUnit(Info.TargetId);
        if (Target == null)
        {
          tryToFindTarget = true;
        }
      }
      else
      {
        Target = null;
      }

      if (tryToFindTarget)
      {
        TryDoWhenUpdate(TryFindTargetKey, TryFindTarget);
      }
      else
      {
        RemoveTryDoFunc(TryFindTargetKey);
      }
    }

    private void CheckDeath()
    {
      if (Info.State == UnitStateType.Death)
      {
        Root.DetachUnit(this);
      }
    }

    /// <summary>
    /// Info must be updated before CheckState, because CheckTarget and CheckDeath read the new
    /// Info.State and Info.TargetId.
    /// </summary>
    public void OnTargetInfoChange(TargetStateData targetInfo)
    {
      Info.Update(targetInfo);
      CheckState();
      if (IsVisible)
      {
        RefreshVisibleObj();
      }
    }

    public void OnSoldierDataUpdate(SoldierData soldierData)
    {
      Info.Update(soldierData);
      if (IsVisible)
      {
        RefreshVisibleObj();
      }
    }

    public void OnCastSkill(Proto::Types.M2CEntityCastSkill info)
    {
      _effectController.PlayEffectType(EffectType.Skill, (int)info.HeroId, info.TargetSerial);
      Info.UpdateCastSkill(info.HeroId);
    }

    public void OnTakingSkillDamage(Proto::Types.M2CBattleSkillDamage skillDamage)
    {
      Info.UpdateTakingSkillDamage();
    }

    public void OnTakingRoundDamage(Proto::Types.M2CBattleRoundDamage roundDamage)
    {
    }

    /// <summary>
    /// Keeps the unit when a Root exists and either the relation is Self or the given area lies
    /// within one area of the fortress's own, which is computed from its position.
    /// </summary>
    public override bool NeedReserveInArea(uint areaId)
    {
      if (Root == null)
      {
        return false;
      }
      if (Relation == UnitRelationType.Self)
      {
        return true;
      }
      uint selfAreaId = BlockUtil.GetAreaId(Info.Position);
      if (BlockUtil.IsAreaNearBy(areaId, selfAreaId, 1))
      {
        return true;
      }
      return false;
    }

    public void OnUnderAttackInfoChange(UnderAttackData serverData)
    {
      Info.UpdateUnderAttackData(serverData);
    }

    public void SelectFortUnit()
    {
    }
  }
}
