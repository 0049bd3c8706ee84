/*
 * Defines the abstract base for timed effect tracks: each timeline has a start time and a duration
 * in milliseconds, maps playback time into 0..1, and turns position and rotation references into
 * world values. SetAssoicatedData must run first to attach the playback and node, whose runtime
 * data supplies the player, camera, other and binding agents. ReferenceAgentMask and
 * RotationReferenceAgentMask pick the agent for one reference, ParseReference and
 * ParseRotationReference turn that reference into a world value, and the GetInterpolated methods
 * blend weighted "from" and "to" reference sets. Resolved locations are memoized in per-timeline
 * LocationInfo caches, which SetAssoicatedData resets, and in the node's shared binding agent map.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System;
using UnityEngine;
using SoldaLix.Data.TimelineDatas;
using SoldaLix.Playback;
using SoldaLix.NodeData;

namespace SoldaLix.Data.Timelines
{
  /// <summary>
  /// 이펙트 시간 정보와 관련된 키 데이터들을 갖고 있는 최상위 클래스.
  /// 모든 하위 데이터 클래스는 해당 클래스를 가져야 한다.
  /// </summary>
  [System.Serializable]
  public abstract class Timeline : IComparable
  {
    /// <summary>
    /// Mixed with a reference hash in GetRandomPosition, so each timeline gets its own random
    /// offset table.
    /// </summary>
    public int id;
    /// <summary>
    /// Disabled timelines are skipped by GetMaxDurationMilliseconds.
    /// </summary>
    public bool enabled = true;
    /// <summary>
    /// Length in milliseconds. A value of zero or less makes GetNormalizedTime report 1, and
    /// EndTime treats it as zero length.
    /// </summary>
    public int duration = 1000;

    /// <summary>
    /// Rewritten by SortByTime to the position in time order, and compared by CompareTo and
    /// SortByOrderTimelineComaparer.
    /// </summary>
    public int order;
    /// <summary>
    /// Start time in milliseconds on the playback's clock.
    /// </summary>
    public int time;
    /// <summary>
    /// Moving the start keeps the end fixed by shrinking or growing duration. For example, time 100
    /// with duration 500 ends at 600; setting 200 leaves duration 400 and the end still at 600.
    /// </summary>
    public int BeginTime { get { return time; } set { var diff = value - time; time = value; duration -= diff; } }
    /// <summary>
    /// The setter clamps at the start. With time 200, setting 700 gives duration 500, and setting
    /// 100 gives duration 0.
    /// </summary>
    public int EndTime { get { return time + Mathf.Max(0, duration); } set { duration = Mathf.Max(time, value) - time; } }


    /// <summary>
    /// Both ends are inclusive, so a timeline is active at exactly BeginTime and at exactly
    /// EndTime.
    /// </summary>
    public bool IsInActiveRange(int milliseconds)
    {
      return BeginTime <= milliseconds && milliseconds <= EndTime;
    }



    [System.NonSerialized] private HashSet<long> m_RequiredBindingTransformIds;
    /// <summary>
    /// Every read clears and returns the same set instance, so a caller still holding an earlier
    /// result sees it emptied. The base reports no ids, and derived timelines override this to fill
    /// the set.
    /// </summary>
    public virtual HashSet<long> RequiredBindingTransformIds
    {
      get
      {
        if (m_RequiredBindingTransformIds == null) m_RequiredBindingTransformIds = new HashSet<long>();

        m_RequiredBindingTransformIds.Clear();
        return m_RequiredBindingTransformIds;
      }
    }


    [System.NonSerialized] private HashSet<long> m_RequiredBindingValueIds;
    public virtual HashSet<long> RequiredBindingValueIds
    {
      get
      {
        if (m_RequiredBindingValueIds == null) m_RequiredBindingValueIds = new HashSet<long>();

        m_RequiredBindingValueIds.Clear();
        return m_RequiredBindingValueIds;
      }
    }


    [System.NonSerialized] private HashSet<long> m_RequiredBindingEventIds;
    public virtual HashSet<long> RequiredBindingEventIds
    {
      get
      {
        if (m_RequiredBindingEventIds == null) m_RequiredBindingEventIds = new HashSet<long>();

        m_RequiredBindingEventIds.Clear();
        return m_RequiredBindingEventIds;
      }
    }



    [System.NonSerialized] SoldaLix.Playback.IGrapePlayback playback;
    [System.NonSerialized] SoldaLix.NodeData.NodeTimelines node;

    /// <summary>
    /// Reads Node, so it needs SetAssoicatedData to have been called. It is true only while the
    /// coroutine manager's current work is alive and the node has started but not finished.
    /// </summary>
    protected bool IsCurrentWorkAlive
    {
      get
      {
        return SoldaLixCoroutineManager.IsCurrentWorkAlive && node.IsStarted && !node.IsDone;
      }
    }




    protected SoldaLix.Playback.IGrapePlayback Playback
    {
      get { return playback; }
      private set { playback = value; }
    }

    protected SoldaLix.NodeData.NodeTimelines Node
    {
      get { return node; }
      set { node = value; }
    }

    /// <summary>
    /// These accessors read the node's runtime data on every call instead of copying it, so they
    /// reflect the node's current state and need Node to be set.
    /// </summary>
    protected Dictionary<int, IReferenceable> ReferenceablesTimelines { get { return Node.RuntimeData.referenceablesTimelines; } }

    protected Transform[] DeliverTransforms { get { return Node.RuntimeData.deliverTransforms; } }

    protected Vector3 AnotherPosition { get { return Node.RuntimeData.anotherPosition; } }

    protected Quaternion AnotherRotation { get { return Node.RuntimeData.anotherRotation; } }

    protected int DeliverCount { get { return Node.RuntimeData.deliverCount; } }

    protected ReferenceAgent[] RefAgentDelivers { get { return Node.RuntimeData.referenceAgentDeliverTransforms; } }
    protected ReferenceAgent RefAgentPlayer { get { return Node.RuntimeData.referenceAgentPlayer; } }
    protected ReferenceAgent RefAgentCamera { get { return Node.RuntimeData.referenceAgentCamera; } }
    protected ReferenceAgent RefAgentDeliverAverage { get { return Node.RuntimeData.referenceAgentDeliverAverage; } }
    protected Dictionary<int, ReferenceAgent> RefAgentOthers { get { return Node.RuntimeData.referenceAgentOthers; } }

    /// <summary>
    /// Map shared through the node's runtime data, from a reference key to one agent per bound
    /// transform. The position and rotation agent lookups both fill it.
    /// </summary>
    Dictionary<ReferenceDictKey, ReferenceAgent[]> BindingTransformsAgents { get { return Node.RuntimeData.bindingTransformsAgentMap; } } // runtime transforms

    /// <summary>
    /// Attaches the playback and node, and keeps any existing cache entries but calls Reset on
    /// each, so locations are resolved again for the new run. The caches are not serialized, so
    /// after loading they are null until this runs. While they are null, the caching methods skip
    /// caching.
    /// </summary>
    public virtual void SetAssoicatedData(SoldaLix.Playback.IGrapePlayback playback, SoldaLix.NodeData.NodeTimelines node)
    {
      this.Playback = playback;
      this.Node = node;

      if (positionCachedLocationMap == null)
        positionCachedLocationMap = new Dictionary<int, Data.LocationInfo>();

      foreach (var kvp in positionCachedLocationMap)
      {
        kvp.Value?.Reset();
      }

      if (rotationCachedLocationMap == null)
        rotationCachedLocationMap = new Dictionary<int, Data.LocationInfo>();

      foreach (var kvp in rotationCachedLocationMap)
      {
        kvp.Value?.Reset();
      }
    }

    /// <summary>
    /// The lifecycle hooks are empty in the base class and exist for derived timelines to override.
    /// </summary>
    public virtual void Start()
    {

    }

    public virtual void Evaluate(int milliseconds)
    {

    }

    public virtual void Ended()
    {
    }

    public virtual void Reset()
    {
    }

    /// <summary>
    /// Keyed by the reference hash XOR the array index. For int, GetHashCode returns the value
    /// itself, so with index 0 the key is just the reference hash.
    /// </summary>
    [NonSerialized] protected Dictionary<int, LocationInfo> positionCachedLocationMap;
    [NonSerialized] protected Dictionary<int, LocationInfo> rotationCachedLocationMap;


    /// <summary>
    /// These reconnect hooks do nothing here. A derived timeline that stores node ids, timeline ids
    /// or asset infos overrides them to apply the given mapping.
    /// </summary>
    public virtual void NodeIdReconnector(int oldId, int newId)
    {

    }

    public virtual void TimelineIdReconnector(int oldId, int newId)
    {

    }

    public virtual void ReconnectPrefabInfo(Func<PrefabInfo, PrefabInfo> onReconnecting)
    {

    }

    public virtual void ReconnectAudioClipInfo(System.Func<AudioClipInfo, AudioClipInfo> onReconnecting)
    {

    }

    public virtual void ReconnectAnimationClipInfo(System.Func<AnimationClipInfo, AnimationClipInfo> onReconnecting)
    {

    }

    /// <summary>
    /// Pre-resolves every reference in every key of the x channel. Each one gets a LocationInfo
    /// entry, and only entries not yet Cached are set, so the first agent found for a key is kept
    /// until the next reset.
    /// </summary>
    protected void CacheLocationInfo(TimelineDatas.ReferenceTimelineData positionReference, ReferenceAgent local = null, int arrayIndex = 0)
    {
      if (positionReference == null) return;

      foreach (var key in positionReference.x)
      {
        foreach (var reference in key.value.References)
        {
          ReferenceAgent agent = ReferenceAgentMask(reference.type, local, reference, arrayIndex);

          if (agent != null)
          {
            // Uses the same key formula as GetInterpolatedPositionByReferenceInfo, so entries
            // created here are found there.
            int hashCode = reference.GetHashCode() ^ arrayIndex.GetHashCode();

            LocationInfo location = null;

            if (positionCachedLocationMap != null && !positionCachedLocationMap.TryGetValue(hashCode, out location))
            {
              location = new LocationInfo();
              positionCachedLocationMap.Add(hashCode, location);
            }

            if (location != null && !location.Cached)
            {
              location.Set(agent);
            }
          }
        }
      }
    }

    protected void CacheLocationInfo(TimelineDatas.RotationReferenceTimelineData rotationReference, ReferenceAgent local = null, int arrayIndex = 0)
    {
      if (rotationReference == null) return;

      foreach (var key in rotationReference.x)
      {
        foreach (var reference in key.value.References)
        {
          // Resolves through the rotation agent lookup. The cache key matches the one in
          // GetInterpolatedRotationByReferenceInfo.
          ReferenceAgent agent = RotationReferenceAgentMask(reference.type, null, reference, arrayIndex);

          if (agent != null)
          {
            int hashCode = reference.GetHashCode() ^ arrayIndex.GetHashCode();

            LocationInfo location = null;

            if (rotationCachedLocationMap != null && !rotationCachedLocationMap.TryGetValue(hashCode, out location))
            {
              location = new LocationInfo();
              rotationCachedLocationMap.Add(hashCode, location);
            }

            if (location != null && !location.Cached)
            {
              location.Set(agent);
            }
          }
        }
      }
    }


    /// <summary>
    /// Chooses the agent a position reference points at from its target type. Returns null when the
    /// node has no binding map, even for the Local, Player and Camera targets, and also for targets
    /// not listed here.
    /// </summary>
    protected ReferenceAgent ReferenceAgentMask(int target, ReferenceAgent local, Reference reference, int arrayIndex)
    {
      if (BindingTransformsAgents == null) return null;

      switch ((eReferenceTarget)target)
      {
        case eReferenceTarget.Local: return local;
        case eReferenceTarget.Player: return RefAgentPlayer;
        case eReferenceTarget.CameraTransform: return RefAgentCamera;
        case eReferenceTarget.Other:
          ReferenceAgent ret;
          if (RefAgentOthers.TryGetValue(reference.id, out ret))
          {
            return ret;
          }
          break;
        case eReferenceTarget.BindingTransforms:

          ReferenceAgent[] agents;

          // The agent array for a binding key is built only on the first lookup and then reused as
          // is. A later change in the playback's bindings does not rebuild it here.
          if (!BindingTransformsAgents.TryGetValue(reference.Key, out agents))
          {
            var bTrans = Playback.GetBindingTransforms(reference.binderId);
            if (bTrans == null)
            {
              return null;
            }
            else
            {
              ArrayUtil.CreateOrResize(ref agents, bTrans.Count);

              for (int ii = 0; ii < bTrans.Count; ii++)
              {
                var bt = bTrans[ii];

                // Null binding entries leave their slot unassigned, so that slot may hold null.
                if (bt != null)
                {
                  var guidTransfrom = bt.GetTransform(reference.hardpoint, reference.childName);

                  if (agents[ii] == null)
                  {
                    agents[ii] = new ReferenceAgent(guidTransfrom);
                  }
                  else
                  {
                    agents[ii].Set(guidTransfrom);
                  }

                  // Before the agent's continuous location is read, the binding's UpdatePositions
                  // is run.
                  agents[ii].OnBeforeReadContinousLocation = bt.UpdatePositions;
                }
              }
              BindingTransformsAgents.Add(reference.Key, agents);
            }
          }
          if (agents.Length == 0) { return null; }
          // An out-of-range index falls back to the first agent. For example, with 3 bound
          // transforms and arrayIndex 5, agents[0] is returned.
          return (0 <= arrayIndex && arrayIndex < agents.Length) ? agents[arrayIndex] : agents[0];
      }

      return null;
    }

    /// <summary>
    /// Unlike the position version, this fetches the bindings on every call. It resizes the cached
    /// array to the current count and rebinds each agent's transform, so rotation agents follow
    /// binding changes.
    /// </summary>
    protected ReferenceAgent RotationReferenceAgentMask(int target, ReferenceAgent local, RotationReference reference, int arrayIndex)
    {
      switch ((eRotationReferenceTarget)target)
      {
        case eRotationReferenceTarget.Local: return local;
        case eRotationReferenceTarget.Player: return RefAgentPlayer;
        case eRotationReferenceTarget.CameraTransform: return RefAgentCamera;

        case eRotationReferenceTarget.Other:
          ReferenceAgent ret;
          if (RefAgentOthers.TryGetValue(reference.id, out ret))
          {
            return ret;
          }
          break;

        case eRotationReferenceTarget.BindingTransforms:

          var bTrans = Playback.GetBindingTransforms(reference.binderId);
          if (bTrans == null) { return null; }
          ReferenceAgent[] agents;

          if (!BindingTransformsAgents.TryGetValue(reference.Key, out agents))
          {
            ArrayUtil.CreateOrResize(ref agents, bTrans.Count);
            BindingTransformsAgents.Add(reference.Key, agents);
          }
          else
          {
            ArrayUtil.CreateOrResize(ref agents, bTrans.Count);
          }


          for (int ii = 0; ii < bTrans.Count; ii++)
          {
            if (bTrans[ii] != null)
            {
              var guidTransfrom = bTrans[ii].GetTransform(reference.hardpoint, reference.childName);
              if (agents[ii] == null)
              {
                agents[ii] = new ReferenceAgent(guidTransfrom);
              }
              else
              {
                agents[ii].Set(guidTransfrom);
              }
              agents[ii].OnBeforeReadContinousLocation = bTrans[ii].UpdatePositions;
            }
          }

          Identify.FromUniqueID(reference.binderId);

          // An empty binding list yields null. Otherwise an out-of-range arrayIndex falls back to
          // the first agent.
          if (bTrans.Count == 0) { return null; }
          return (0 <= arrayIndex && arrayIndex < bTrans.Count) ? agents[arrayIndex] : agents[0];
      }
      return null;
    }

    /// <summary>
    /// Static, so it is shared by every timeline instance. Each key keeps its 64 generated offsets
    /// for as long as the process runs, and the same reference on the same timeline always reuses
    /// them.
    /// </summary>
    static readonly Dictionary<int, Vector3[]> randomPosMap = new Dictionary<int, Vector3[]>();
    const int RANDOM_POS_COUNT = 64;

    /// <summary>
    /// Returns a per-axis offset within plus or minus randomRange. The table entry is picked by the
    /// key XOR arrayIndex, modulo 64. For example, key 130 with arrayIndex 1 gives 131, and 131 mod
    /// 64 is 3, so slot 3 is used.
    /// </summary>
    private Vector3 GetRandomPosition(Reference reference, int arrayIndex)
    {
      // A zero range skips the lookup and never creates a table entry.
      if (reference.randomRange == Vector3.zero) return Vector3.zero;

      var key = id ^ reference.GetHashCode();

      Vector3[] randomPosition;
      if (!randomPosMap.TryGetValue(key, out randomPosition))
      {
        randomPosition = new Vector3[RANDOM_POS_COUNT];

        for (int ii = 0; ii < randomPosition.Length; ii++)
        {
          // Each component lies in [-1, 1] and is later scaled by the matching randomRange axis.
          randomPosition[ii] = new Vector3(UnityEngine.Random.Range(-1f, 1f), UnityEngine.Random.Range(-1f, 1f), UnityEngine.Random.Range(-1f, 1f));
        }

        randomPosMap.Add(key, randomPosition);
      }

      key ^= arrayIndex.GetHashCode();

      var randomPos = randomPosition[Mathf.Abs(key) % RANDOM_POS_COUNT];

      return new Vector3(
        randomPos.x * reference.randomRange.x,
        randomPos.y * reference.randomRange.y,
        randomPos.z * reference.randomRange.z
      );
    }

    /// <summary>
    /// Turns one position reference plus a local offset into a world point. Identity returns
    /// sourcePosition unchanged, with no random offset. Otherwise the random offset is added first,
    /// and then a resolved agent transforms the point. Without an agent, the fallbacks are
    /// AnotherPosition or Self, then Viewport, then ReferenceableTimeline, and in the last resort
    /// the offset is returned as a world point.
    /// </summary>
    private Vector3 ParseReference(RelativeDirection relativeDirection, Vector3 sourcePosition, Reference reference, Vector3 position, ReferenceAgent local, int arrayIndex, LocationInfo cachedLocation = null)
    {
      eReferenceTarget target = (eReferenceTarget)reference.type;

      if (target == eReferenceTarget.Identity) return sourcePosition;

      position += GetRandomPosition(reference, arrayIndex);

      var guidTransform = ReferenceAgentMask(reference.type, local, reference, arrayIndex);

      if (guidTransform != null)
      {
        // Fills the cache only once. Later calls keep the location set the first time until
        // SetAssoicatedData resets it.
        if (cachedLocation != null && !cachedLocation.Cached)
        {
          cachedLocation.Set(guidTransform);
        }

        return guidTransform.TransformPoint(position, reference, cachedLocation);
      }
      else
      {
        if (target == eReferenceTarget.AnotherPosition || target == eReferenceTarget.Self)
        {
          var targetPosition = (target == eReferenceTarget.AnotherPosition) ? AnotherPosition : sourcePosition;

          if (reference.worldSpace)
          {
            targetPosition += position;
          }
          else
          {
            // When the reference is not in world space, the offset is rotated into the frame given
            // by relativeDirection before it is added.
            targetPosition += relativeDirection.TransformVector(position);
          }

          return targetPosition;
        }
        else if (target == eReferenceTarget.Viewport)
        {
          // Offset x and y are read in [-1, 1] and mapped to the viewport's [0, 1], so (0, 0, z)
          // lands at the screen center (0.5, 0.5) at depth z.
          return Playback.CameraPlayer.ViewportToWorldPoint(new Vector3((position.x + 1) * 0.5f, (position.y + 1) * 0.5f, position.z));
        }
        else if (target == eReferenceTarget.ReferenceableTimeline)
        {
          IReferenceable refereneable;

          if (ReferenceablesTimelines.TryGetValue(reference.id, out refereneable))
          {
            ReferenceAgent agent = null;
            // A named child agent is preferred, and the timeline's main agent is used when no name
            // is given or no child is found.
            if (!string.IsNullOrWhiteSpace(reference.childName))
            {
              agent = refereneable.GetChildAgent(reference.childName);
            }

            if (agent == null)
            {
              agent = refereneable.ReferenceAgent;
            }

            if (agent != null)
            {
              if (cachedLocation != null && !cachedLocation.Cached)
              {
                cachedLocation.Set(agent);
              }

              return agent.TransformPoint(position, reference, cachedLocation);
            }
          }
        }
      }

      return position;
    }

    /// <summary>
    /// Blends two weighted reference sets. Each set is a sum of parsed points times their weights,
    /// with weights used as given and not normalized, so weights 0.5 and 0.5 average two points.
    /// The "from" sum is returned when normalizedTime is 0 or "to" equals "from". Otherwise the two
    /// sums are lerped unclamped by normalizedTime.
    /// </summary>
    protected Vector3 GetInterpolatedPositionByReferenceInfo(RelativeDirection relativeDirection, Vector3 sourcePosition, ReferenceInfo info, Vector3 position, ReferenceAgent local, int arrayIndex = 0, bool cacheLocation = true)
    {
      Vector3 prev = Vector3.zero;
      if (info.from != null)
      {
        for (int ii = 0; ii < info.from.Length; ii++)
        {
          // References with zero or negative weight are skipped and never resolved.
          if (info.from.Weights[ii] > 0)
          {
            Reference reference = info.from.References[ii];

            LocationInfo cachedLocation = null;
            var hashCode = reference.GetHashCode() ^ arrayIndex.GetHashCode();

            // With cacheLocation false, or before the cache map exists, no LocationInfo is passed
            // and ParseReference resolves without caching.
            if (cacheLocation && positionCachedLocationMap != null && !positionCachedLocationMap.TryGetValue(hashCode, out cachedLocation))
            {
              cachedLocation = new LocationInfo();
              positionCachedLocationMap.Add(hashCode, cachedLocation);
            }

            prev += ParseReference(relativeDirection, sourcePosition, reference, position, local, arrayIndex, cachedLocation) * info.from.Weights[ii];
          }
        }
      }

      if ((info.normalizedTime == 0) || info.to.Equals(info.from))
      {
        return prev;
      }


      Vector3 next = Vector3.zero;
      if (info.to != null)
      {
        for (int ii = 0; ii < info.to.Length; ii++)
        {
          if (info.to.Weights[ii] > 0)
          {
            Reference reference = info.to.References[ii];

            LocationInfo cachedLocation = null;
            var hashCode = reference.GetHashCode() ^ arrayIndex.GetHashCode();

            if (cacheLocation && positionCachedLocationMap != null && !positionCachedLocationMap.TryGetValue(hashCode, out cachedLocation))
            {
              cachedLocation = new LocationInfo();
              positionCachedLocationMap.Add(hashCode, cachedLocation);
            }

            next += ParseReference(relativeDirection, sourcePosition, reference, position, local, arrayIndex, cachedLocation) * info.to.Weights[ii];
          }
        }
      }

      // Returns exactly "next" at 1 so no lerp rounding is applied.
      if (info.normalizedTime == 1)
      {
        return next;
      }

      return Vector3.LerpUnclamped(prev, next, info.normalizedTime);
    }

    /// <summary>
    /// The rotation counterpart of ParseReference. Identity returns sourceRotation. A resolved
    /// agent transforms the rotation. Self either looks at the next position or applies the offset
    /// on top of sourceRotation. AnotherPosition and Velocity look from objPosition toward a
    /// target, AnotherRotation composes with the node's other rotation, and any other case returns
    /// the offset rotation itself.
    /// </summary>
    private Quaternion ParseRotationReference(
      Quaternion sourceRotation, Vector3 objPosition, Vector3 nextObjPosition,
      RotationReference reference, Quaternion rotation,
      ReferenceAgent local, int arrayIndex, LocationInfo cachedLocation
    )
    {
      eRotationReferenceTarget target = (eRotationReferenceTarget)reference.type;

      if (target == eRotationReferenceTarget.Identity) return sourceRotation;

      var guidTransform = RotationReferenceAgentMask(reference.type, local, reference, arrayIndex);

      if (guidTransform != null)
      {
        if (cachedLocation != null && !cachedLocation.Cached)
        {
          cachedLocation.Set(guidTransform);
        }

        return guidTransform.TransformRotation(objPosition, rotation, reference, cachedLocation);
      }
      else
      {
        if (target == eRotationReferenceTarget.Self)
        {
          if (reference.lookAt)
          {
            return LookAtRotation(nextObjPosition + reference.lookAtTargetOffset, objPosition, rotation, reference.lookAtMode);
          }
          else
          {
            return (rotation * sourceRotation);
          }
        }
        else if (target == eRotationReferenceTarget.AnotherPosition)
        {
          return LookAtRotation(AnotherPosition + reference.lookAtTargetOffset, objPosition, rotation, reference.lookAtMode);
        }
        else if (target == eRotationReferenceTarget.AnotherRotation)
        {
          return rotation * AnotherRotation;
        }
        else if (target == eRotationReferenceTarget.Velocity)
        {
          return LookAtRotation(nextObjPosition + reference.lookAtTargetOffset, objPosition, rotation, reference.lookAtMode);
        }
        else if (target == eRotationReferenceTarget.ReferenceableTimeline)
        {
          IReferenceable refereneable;
          if (ReferenceablesTimelines.TryGetValue(reference.id, out refereneable))
          {
            ReferenceAgent agent = null;
            if (!string.IsNullOrWhiteSpace(reference.childName))
            {
              agent = refereneable.GetChildAgent(reference.childName);
            }
            if (agent == null)
            {
              agent = refereneable.ReferenceAgent;
            }

            if (agent != null)
            {
              if (cachedLocation != null && !cachedLocation.Cached)
              {
                cachedLocation.Set(agent);
              }

              return agent.TransformRotation(objPosition, rotation, reference, cachedLocation);
            }
          }
        }
      }

      return rotation;
    }

    /// <summary>
    /// Builds "prev" and "next" by summing each set's reference rotations as Euler angles times
    /// their weights, then blends the two with a clamped Quaternion.Lerp. For example, weights 0.5
    /// and 0.5 on 90 and 0 degrees around one axis give 45 degrees. With a null set, the offset
    /// rotation stands in for it.
    /// </summary>
    protected Quaternion GetInterpolatedRotationByReferenceInfo(
      Quaternion sourceRotation, Vector3 objPosition, Vector3 nextObjPosition,
      RotationReferenceInfo info, Quaternion rotation,
      ReferenceAgent local, int arrayIndex = 0, bool cacheLocation = true
    )
    {
      // 파생방향만으로 회전하는 경우
      bool zeroNormalizedRotation = (info.to == null || info.to.Equals(info.from));

      // True when "to" is a single Identity reference. Then only the "from" side is used, whatever
      // the time.
      bool onlyAgentRotShape =
          info.to != null
          && info.to.References.Length == 1
          && info.to.References[0].type == (int)eRotationReferenceTarget.Identity;

      Quaternion prev = sourceRotation;

      // "prev" is computed only when it can be returned or blended. At time 1 or later with a
      // distinct "to", it stays sourceRotation.
      if ((info.normalizedTime < 1) || zeroNormalizedRotation)
      {
        if (info.from != null)
        {
          Vector3 angle = Vector3.zero;
          for (int ii = 0; ii < info.from.Length; ii++)
          {
            float weight = info.from.Weights[ii];
            if (weight > 0)
            {
              var reference = info.from.References[ii];

              LocationInfo cachedLocation = null;
              var hashCode = reference.GetHashCode() ^ arrayIndex.GetHashCode();

              if (cacheLocation && rotationCachedLocationMap != null && !rotationCachedLocationMap.TryGetValue(hashCode, out cachedLocation))
              {
                cachedLocation = new LocationInfo();
                rotationCachedLocationMap.Add(hashCode, cachedLocation);
              }

              var refRot = ParseRotationReference(sourceRotation, objPosition, nextObjPosition, reference, rotation, local, arrayIndex, cachedLocation);

              var fYPR = refRot.eulerAngles;
              angle += fYPR * weight;
            }
          }
          prev = Quaternion.Euler(angle);
        }
        else
          prev = rotation;
      }

      if ((info.normalizedTime == 0) || zeroNormalizedRotation || onlyAgentRotShape)
      {
        return prev;
      }

      Quaternion next;

      if (info.to != null)
      {
        Vector3 angle = Vector3.zero;
        for (int ii = 0; ii < info.to.Length; ii++)
        {
          float weight = info.to.Weights[ii];
          if (weight > 0)
          {
            var reference = info.to.References[ii];
            LocationInfo cachedLocation = null;
            var hashCode = reference.GetHashCode() ^ arrayIndex.GetHashCode();

            if (cacheLocation && rotationCachedLocationMap != null && !rotationCachedLocationMap.TryGetValue(hashCode, out cachedLocation))
            {
              cachedLocation = new LocationInfo();
              rotationCachedLocationMap.Add(hashCode, cachedLocation);
            }

            var refRot = ParseRotationReference(sourceRotation, objPosition, nextObjPosition, reference, rotation, local, arrayIndex, cachedLocation);

            var fYPR = refRot.eulerAngles;
            angle += fYPR * weight;
          }
        }
        next = Quaternion.Euler(angle);
      }
      else
        next = rotation;


      // At normalizedTime 1 or above the result is exactly "next". Below that, Quaternion.Lerp
      // clamps t to [0, 1].
      if (info.normalizedTime >= 1)
      {
        return next;
      }

      return Quaternion.Lerp(prev, next, info.normalizedTime);
    }

    /// <summary>
    /// The offset is multiplied on the right, so it is applied in the frame of the look rotation.
    /// </summary>
    protected Quaternion LookAtRotation(Vector3 lookAt, Vector3 objSelf, Quaternion rotationOffset, eLookAtMode lookAtMode)
    {
      return MathUtil.LookRotation(objSelf, lookAt, lookAtMode) * rotationOffset;
    }





    /// <summary>
    ///  return 0 ~ 1 still percent. if milliseconds is greater than timeline data duration, return 1
    /// </summary>
    public float GetNormalizedTime(int milliseconds)
    {
      // A zero or negative duration counts as already complete.
      if (duration <= 0) return 1.0f;

      // 타임라인의 시작시간이 시작과 동시에 있지 않을 수도 있으므로.
      var tlt = (float)Mathf.Max(0, milliseconds - time);

      // For example, time 200, duration 800 and milliseconds 600 give 400 / 800 = 0.5. Times
      // before the start give 0, and times past the end clamp to 1.
      var tld = (float)duration;

      return Mathf.Clamp01(tlt / tld);
    }

    /* help method for evaluate. */
    public static float GetMaxDuration<T>(IList<T> timelines) where T : Timeline
    {
      return ToSeconds(GetMaxDurationMilliseconds(timelines));
    }

    /// <summary>
    /// Returns the latest EndTime among non-null enabled timelines, not the longest duration. For
    /// example, spans 0+500 and 300+400 give 700. An empty list or one with no enabled entries
    /// gives 0.
    /// </summary>
    public static int GetMaxDurationMilliseconds<T>(IList<T> timelines) where T : Timeline
    {
      var ret = 0;
      for (int ii = 0; ii < timelines.Count; ii++)
      {
        if (timelines[ii] != null && timelines[ii].enabled && timelines[ii].EndTime >= ret)
        {
          ret = timelines[ii].EndTime;
        }
      }

      return ret;
    }

    /// <summary>
    /// Timelines compare by order. For any other object, the comparison is delegated to
    /// int.CompareTo on that object.
    /// </summary>
    public int CompareTo(object obj)
    {
      var other = obj as Timeline;
      if (other != null) return order.CompareTo(other.order);
      return order.CompareTo(obj);
    }

    /// <summary>
    /// Sorts by start time and then renumbers order to match, so later order-based comparisons
    /// follow time order. List.Sort is not stable, so timelines with the same start time can come
    /// out in either order.
    /// </summary>
    public static void SortByTime<T>(List<T> timelines) where T : Timeline
    {
      timelines.Sort(new SortByTimeTimelineComaparer());

      for (int ii = 0; ii < timelines.Count; ii++)
      {
        timelines[ii].order = ii;
      }
    }

    protected Timeline() { }
    public abstract Timeline Clone(bool deepClone);

    /* help method for converting. */
    public static float ToSeconds(int milliseconds)
    {
      return milliseconds / 1000f;
    }

    public static int ToFrames(int milliseconds, int fps)
    {
      // Rounds to the nearest frame. For example, 1500 ms at 30 fps gives 45.
      return UnityEngine.Mathf.RoundToInt(ToSeconds(milliseconds) * fps);
    }

    public static int ToFrames(float seconds, int fps)
    {
      return UnityEngine.Mathf.RoundToInt(seconds * fps);
    }

    public static int ToMilliseconds(float seconds)
    {
      return UnityEngine.Mathf.RoundToInt(seconds * 1000);
    }

    public static int ToMilliseconds(int frame, int fps)
    {
      // For example, frame 45 at 30 fps gives 1.5 seconds, which is 1500 ms.
      return ToMilliseconds((float)frame / fps);
    }

    /// <summary>
    /// Needs Playback and Node to be set. By operator precedence, RuntimeInstanceId * 100000 + id
    /// is computed first, and then XORed with the playback id, the playback hash and the node id.
    /// </summary>
    public int GetAnimateID(int id)
    {
      return Playback.Id ^ Playback.GetHashCode() ^ Node.id ^ Node.RuntimeInstanceId * 100000 + id;
    }

    /// <summary>
    /// Converts the absolute time into time since beginTime, clamped at 0 before the start, so
    /// beginTime 300 at milliseconds 200 samples the data at 0. Null data returns defaultValue.
    /// </summary>
    public static Vector3 GetValueOfTimelineData(int beginTime, XYZTimelineData timelineData, int milliseconds, Vector3 defaultValue, int id = 0)
    {
      return (timelineData == null) ? defaultValue : timelineData.Evaluate(Mathf.Max(0, milliseconds - beginTime), id);
    }

    public static float GetValueOfTimelineData(int beginTime, FloatTimelineData timelineData, int milliseconds, float defaultValue, int id = 0)
    {
      return (timelineData == null) ? defaultValue : timelineData.Evaluate(Mathf.Max(0, milliseconds - beginTime), id);
    }

    public static bool GetValueOfTimelineData(int beginTime, BoolTimelineData timelineData, int milliseconds, bool defaultValue)
    {
      return (timelineData == null) ? defaultValue : timelineData.Evaluate(Mathf.Max(0, milliseconds - beginTime));
    }

    /// <summary>
    /// Null data yields a default struct, whose from and to sets are null.
    /// </summary>
    public static ReferenceInfo GetRefValueOfTimelineData(int beginTime, ReferenceTimelineData timelineData, int milliseconds)
    {
      return (timelineData == null) ? default(ReferenceInfo) : timelineData.Evaluate(Mathf.Max(0, milliseconds - beginTime));
    }

    public static RotationReferenceInfo GetRefValueOfTimelineData(int beginTime, RotationReferenceTimelineData timelineData, int milliseconds)
    {
      return (timelineData == null) ? default(RotationReferenceInfo) : timelineData.Evaluate(Mathf.Max(0, milliseconds - beginTime));
    }
  }

  /// <summary>
  /// list sort by order
  /// </summary>
  public class SortByOrderTimelineComaparer : IComparer<Timeline>
  {
    public int Compare(Timeline x, Timeline y)
    {
      return x.order.CompareTo(y.order);
    }
  }

  public class SortByTimeTimelineComaparer : IComparer<Timeline>
  {
    public int Compare(Timeline x, Timeline y)
    {
      return x.time.CompareTo(y.time);
    }
  }
}
