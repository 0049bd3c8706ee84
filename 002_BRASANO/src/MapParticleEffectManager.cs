using System.Collections.Generic;
using Main.Game.Common;
using UnityEngine;

/// <summary>
/// Map particle effects (dust behind moving armies, blood of fights): one spawned effect per name,
/// kept under the EffectSystem object, that each emission is handed to. The number of emissions
/// a frame is capped by the performance profile (ResetNumOfEmittedEffects at each LateUpdate).
/// </summary>
public class MapParticleEffectManager
{
    private readonly Transform _root;

    private readonly Dictionary<string, IMapParticleEffect> _effects = new Dictionary<string, IMapParticleEffect>();

    private readonly HashSet<string> _spawningEffects = new HashSet<string>();

    private int _numOfEmittedEffects;

    private int _maxNumOfEmittedEffects = int.MaxValue;

    public MapParticleEffectManager(Transform root)
    {
        _root = root;
    }

    public bool IsPreSpawning => _spawningEffects.Count > 0;

    public void ResetNumOfEmittedEffects()
    {
        _numOfEmittedEffects = 0;
    }

    public void SetMaxNumOfEmittedEffects(int max)
    {
        _maxNumOfEmittedEffects = max;
    }

    public bool IsAllowedToEmit()
    {
        return _numOfEmittedEffects < _maxNumOfEmittedEffects;
    }

    /// <summary>
    /// The spawned effect makes the data when it is there; until then it is made here by kind
    /// (blood or a plain emission).
    /// </summary>
    public bool TryGenEmitData<T>(string effectName, CommonDefine.MapParticleType particleType, out T data)
        where T : MapParticleEmitData
    {
        MapParticleEmitData emitData = null;
        if (_effects.TryGetValue(effectName, out var effect))
        {
            emitData = effect.GenEmitData();
        }

        if (emitData == null)
        {
            emitData = particleType == CommonDefine.MapParticleType.Blood
                ? new BloodParticleEmitData(effectName)
                : new MapParticleEmitData(effectName, particleType);
        }

        data = emitData as T;
        return data != null;
    }

    /// <summary>An effect not spawned yet is spawned now; emissions before it arrives are dropped.</summary>
    public void Emit(string effectName, MapParticleEmitData emitData)
    {
        if (!_effects.TryGetValue(effectName, out var effect))
        {
            Spawn(effectName);
            return;
        }

        if (effect.Emit(emitData))
        {
            _numOfEmittedEffects++;
        }
    }

    /// <summary>Spawns again the effects emitted so far (after they were recycled by a scene change).</summary>
    public void PreSpawnEffects()
    {
        foreach (var name in new List<string>(_effects.Keys))
        {
            if (_effects[name] == null || (_effects[name] is Object obj && obj == null))
            {
                _effects.Remove(name);
                Spawn(name);
            }
        }
    }

    private void Spawn(string effectName)
    {
        if (!_spawningEffects.Add(effectName))
        {
            return;
        }

        VfxLoaderAdapt.PreSpawnEffect(effectName, effectAsset =>
        {
            _spawningEffects.Remove(effectName);
            if (!effectAsset)
            {
                return;
            }

            var effect = effectAsset.GetComponentInChildren<IMapParticleEffect>();
            if (effect == null)
            {
                CommonUtility.Debug.LogError("Map particle effect without IMapParticleEffect: " + effectName, CommonUtility.LogTag.System);
                return;
            }

            effectAsset.transform.SetParent(_root, false);
            _effects[effectName] = effect;
        });
    }
}
