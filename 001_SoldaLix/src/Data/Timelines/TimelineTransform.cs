/*
 * Drives a set of scene transforms from serialized keyframe tracks for position, rotation, scale,
 * position and rotation references, a particle emit flag and material properties.
 * SetAssoicatedData must run first: it picks the controlled transforms from binding, delivered or
 * other-node sources, records their starting position, rotation and scale, clears per-object
 * state, caches emitters and applies a layer. Each Evaluate call then shifts time per object,
 * toggles emission on change, detects entry into the active span and writes transform and material
 * values. Reset restores the recorded start values and layers and empties every cache.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using SoldaLix.Playback;
using SoldaLix.Data.TimelineDatas;
using SoldaLix.NodeData;
using SoldaLix.Data.Keys;


namespace SoldaLix.Data.Timelines
{
	/// <summary>
	/// Contains position/rotation/scale which can refer to other spawn transform
	/// </summary>
	[Serializable]
	public class TimelineTransform : Timeline, IReferenceable
	{
		#region referring

		/// <summary>
		/// Chooses which of the three target sources SetAssoicatedData uses; Evaluate dispatches on
		/// the copy kept in m_refer.
		/// </summary>
		public eTransformRefer refer;
		/// <summary>
		/// Key into RefAgentOthers, read only when refer is OtherTransform.
		/// </summary>
		public int otherNodeId;
		/// <summary>
		/// Binding id for the BindingTransforms mode; hardpoint and childName are passed to each
		/// bound target's GetTransform to pick the actual transform.
		/// </summary>
		public long binderId;
		public int hardpoint;
		public string childName;
		public bool parenting;
		/// <summary>
		/// Object i is evaluated at milliseconds minus this value times i; with 100 and i = 2, a
		/// call at 1000 evaluates that object at 800.
		/// </summary>
		public int timeOffsetEachObject;
		/// <summary>
		/// With eLayerMode.Node the node's layer is applied, otherwise the layer field below.
		/// </summary>
		public eLayerMode layerMode;

		#endregion referring

		#region SerializeField

		/// <summary>
		/// Each track is kept as an array of length zero or one; the matching property maps an
		/// empty array to null and back, so an absent track is an empty array rather than null.
		/// </summary>
		[SerializeField]
		BoolTimelineData[] emitParticle = new BoolTimelineData[0];
		[SerializeField]
		ReferenceTimelineData[] positionReference = new ReferenceTimelineData[0];
		[SerializeField]
		XYZTimelineData[] position = new XYZTimelineData[0];
		[SerializeField]
		RotationReferenceTimelineData[] rotationReference = new RotationReferenceTimelineData[0];
		[SerializeField]
		XYZTimelineData[] rotation = new XYZTimelineData[0];
		[SerializeField]
		XYZTimelineData[] scale = new XYZTimelineData[0];

		/// <summary>
		/// Every entry is evaluated and written to each renderer of each active object on every
		/// Evaluate.
		/// </summary>
		[SerializeField]
		public MaterialColorTimelineData[] materialColors = new MaterialColorTimelineData[0];

		#endregion SerializeField


		#region Non-Serialized (working states)

		/// <summary>
		/// Renderers found under each controlled object, filled lazily by Evaluate and emptied by
		/// Reset.
		/// </summary>
		[NonSerialized]
		Dictionary<Transform, Renderer[]> rendererMap = new Dictionary<Transform, Renderer[]>();

		/// <summary>
		/// MaterialPropertyBlock map for setting material properties via Renderer.
		/// Among the duplicated renderers, we will use combined material properties to set them in a single call.
		/// </summary>
		[NonSerialized]
		Dictionary<Renderer, MaterialPropertyBlock> matPropBlocks = new Dictionary<Renderer, MaterialPropertyBlock>();

		/// <summary>
		/// Index i here lines up with the start-value arrays, cachedParticleSystems, emitStates,
		/// activeStates and the agent array of the current mode.
		/// </summary>
		[NonSerialized]
		Transform[] controlledObjects;

		[NonSerialized]
		Vector3[] controlledObjects_StartPosition;

		[NonSerialized]
		Quaternion[] controlledObjects_StartRotation;

		[NonSerialized]
		Vector3[] controlledObjects_StartScale;

		/// <summary>
		/// Some objects do not have specific children, like player. I cache the desired childs of the player here.
		/// </summary>
		[NonSerialized]
		Dictionary<Transform, Transform[]> controlledObjectsChildren = new Dictionary<Transform, Transform[]>();

		/// <summary>
		/// Layer each descendant had before SetupChildrenLayer changed it; only the first recorded
		/// value per transform is kept, and ResetLayer restores it.
		/// </summary>
		[NonSerialized]
		Dictionary<Transform, int> originLayers = new Dictionary<Transform, int>();

		[NonSerialized]
		CachedParticleSystems[] cachedParticleSystems;

		/// <summary>
		/// Whether object i was inside BeginTime..EndTime on the last tick, so Evaluate can detect
		/// the moment it enters the span.
		/// </summary>
		[NonSerialized]
		bool[] activeStates;

		/// <summary>
		/// Last emit value pushed to object i's emitter, so SetEmission is only called when the
		/// value changes.
		/// </summary>
		[NonSerialized]
		TriState[] emitStates;

		[NonSerialized]
		ReferenceAgent referenceAgent;

		[NonSerialized]
		ReferenceAgent[] referenceAgentsBindingTransforms;

		[NonSerialized]
		ReferenceAgent[] referenceAgentsOtherTransforms;

		[NonSerialized]
		Dictionary<string, ReferenceAgent> childAgents;

		[NonSerialized]
		List<Transform> alloc_getChildList;

		/// <summary>
		/// Set only when SetAssoicatedData found targets for its mode; while it has no value
		/// Evaluate writes no transform values.
		/// </summary>
		[NonSerialized]
		eTransformRefer? m_refer;

		#endregion Non-Serialized (working states)

		#region configurable

		/// <summary>
		/// These flags decide which recorded start values Reset writes back.
		/// </summary>
		public bool resetPosition = true;
		public bool resetRotation = true;
		public bool resetScale = true;
		/// <summary>
		/// -1 means no layer change when layerMode is not Node.
		/// </summary>
		public int layer = -1;
		public bool resetLayer = true;

		#endregion configurable

		/// <summary>
		/// Extends the base set with the binderId of every reference in every key of the position
		/// and rotation reference tracks.
		/// </summary>
		public override HashSet<long> RequiredBindingTransformIds
		{
			get
			{
				var ids = base.RequiredBindingTransformIds;
				foreach (var posRef in this.positionReference)
				{
					foreach (var cur in posRef.x)
					{
						foreach (var references in cur.value.References)
						{
							ids.Add(references.binderId);
						}
					}
				}

				foreach (var rotRef in this.rotationReference)
				{
					foreach (var cur in rotRef.x)
					{
						foreach (var references in cur.value.References)
						{
							ids.Add(references.binderId);
						}
					}
				}

				return ids;
			}
		}

		/// <summary>
		/// Setting null first ensures a slot exists, stores null, then swaps in an empty array, so
		/// the getter returns null afterwards; the other single-track properties follow the same
		/// rule.
		/// </summary>
		public BoolTimelineData EmitParticle
		{
			get
			{
				if(this.emitParticle.Length == 0)
				{
					return null;
				}
				return emitParticle[0];
			}
			set
			{
				if(this.emitParticle.Length == 0)
				{
					this.emitParticle = new BoolTimelineData[1];
				}
				this.emitParticle[0] = value;
				if(value == null)
				{
					this.emitParticle = new BoolTimelineData[0];
				}
			}
		}

		public ReferenceTimelineData PositionReference
		{
			get
			{
				if(this.positionReference.Length == 0)
				{
					return null;
				}
				return positionReference[0];
			}
			set
			{
				if(this.positionReference.Length == 0)
				{
					this.positionReference = new ReferenceTimelineData[1];
				}
				this.positionReference[0] = value;
				if(value == null)
				{
					this.positionReference = new ReferenceTimelineData[0];
				}
			}
		}

		public XYZTimelineData Position
		{
			get
			{
				if(position.Length == 0)
				{
					return null;
				}
				return position[0];
			}
			set
			{
				if(this.position.Length == 0)
				{
					this.position = new XYZTimelineData[1];
				}
				this.position[0] = value;
				if(value == null)
				{
					this.position = new XYZTimelineData[0];
				}
			}
		}

		public RotationReferenceTimelineData RotationReference
		{
			get
			{
				if(this.rotationReference.Length == 0)
				{
					return null;
				}
				return rotationReference[0];
			}
			set
			{
				if(this.rotationReference.Length == 0)
				{
					this.rotationReference = new RotationReferenceTimelineData[1];
				}
				this.rotationReference[0] = value;
				if(value == null)
				{
					this.rotationReference = new RotationReferenceTimelineData[0];
				}
			}
		}

		public XYZTimelineData Rotation
		{
			get
			{
				if(this.rotation.Length == 0)
				{
					return null;
				}
				return rotation[0];
			}
			set
			{
				if(this.rotation.Length == 0)
				{
					this.rotation = new XYZTimelineData[1];
				}
				this.rotation[0] = value;
				if(value == null)
				{
					this.rotation = new XYZTimelineData[0];
				}
			}
		}

		public XYZTimelineData Scale
		{
			get
			{
				if(this.scale.Length == 0)
				{
					return null;
				}
				return scale[0];
			}
			set
			{
				if(this.scale.Length == 0)
				{
					this.scale = new XYZTimelineData[1];
				}
				this.scale[0] = value;
				if(value == null)
				{
					this.scale = new XYZTimelineData[0];
				}
			}
		}

		/// <summary>
		/// Getter hands out a copy, so edits to the list reach the track only through the setter,
		/// which replaces the whole array.
		/// </summary>
		public List<MaterialColorTimelineData> MaterialColorsWrapper
		{
			get
			{
				DebugUtil.EditorCallOnlyTest();
				return new List<MaterialColorTimelineData>(materialColors);
			}
			set
			{
				DebugUtil.EditorCallOnlyTest();
				materialColors = value.ToArray();
			}
		}
		
		/// <summary>
		/// MemberwiseClone shares every field with the original, including the working-state
		/// dictionaries and arrays; deepClone replaces only the serialized track arrays with cloned
		/// ones.
		/// </summary>
		public override Timeline Clone(bool deepClone)
		{
			var ret = (TimelineTransform)this.MemberwiseClone();
			if(deepClone)
			{
				ret.emitParticle = BoolTimelineData.CloneArray(emitParticle, deepClone);
				ret.positionReference = ReferenceTimelineData.CloneArray(this.positionReference, deepClone);
				ret.position = XYZTimelineData.CloneArray(position, deepClone);
				ret.rotationReference = RotationReferenceTimelineData.CloneArray(this.rotationReference, deepClone);
				ret.rotation = XYZTimelineData.CloneArray(rotation, deepClone);
				ret.scale = XYZTimelineData.CloneArray(scale, deepClone);
				ret.materialColors = MaterialColorTimelineData.CloneArray(materialColors, deepClone);
			}
			return ret;
		}

		#region IReferenceable
		/// <summary>
		/// Forwards the id change to the reference tracks, which are the only tracks here that hold
		/// node ids.
		/// </summary>
		public override void NodeIdReconnector(int oldId, int newId)
		{
			base.NodeIdReconnector(oldId, newId);

            if (this.PositionReference != null)
			{
                this.PositionReference.NodeIdReconnector(oldId, newId);
			}

            if (this.RotationReference != null)
			{
                this.RotationReference.NodeIdReconnector(oldId, newId);
			}
		}

		public override void TimelineIdReconnector(int oldId, int newId)
		{
			base.TimelineIdReconnector(oldId, newId);

			if (this.PositionReference != null)
			{
				this.PositionReference.TimelineIdReconnector(oldId, newId);
			}

			if (this.RotationReference != null)
			{
				this.RotationReference.TimelineIdReconnector(oldId, newId);
			}
		}

		#endregion IReferenceable

		#region Work State

		/// <summary>
		/// All referenceable data will get location information from here.
		/// </summary>
		public ReferenceAgent ReferenceAgent
		{
			// Built on first use from the controlled objects: one object is used directly, several
			// are averaged. Stays null while there are no controlled objects; SetAssoicatedData
			// discards it so it is rebuilt for new targets.
			get
			{
				if (referenceAgent == null && controlledObjects != null && controlledObjects.Length > 0)
				{
					referenceAgent = new ReferenceAgent();
					if (controlledObjects.Length == 1)
						referenceAgent.Set(controlledObjects[0]);
					else //multiple
						referenceAgent.SetAverage(controlledObjects);
				}
				return referenceAgent;
			}
		}

		/// <summary>
		/// Caches every descendant of root, inactive ones and root itself included, then returns
		/// the first with a matching name, or null. The cache is shared with SetupChildrenLayer,
		/// which skips any root already present in it.
		/// </summary>
		Transform GetTransformChild(Transform root, string childName)
		{
			Transform[] transforms = null;
			if (!controlledObjectsChildren.TryGetValue(root, out transforms))
			{
				transforms = root.gameObject.GetComponentsInChildren<Transform>(true);
				controlledObjectsChildren.Add(root, transforms);
			}

			Transform ret = null;
			for (var i = 0; i < transforms.Length; ++i)
			{
				if (transforms[i].name == childName)
				{
					ret = transforms[i];
					break;
				}
			}

			return ret;
		}

		/// <summary>
		/// Agents are cached per child name. With one controlled object the agent is set to the
		/// found child, which may be null; with several it averages only the children that were
		/// found. Nothing is cached while there are no controlled objects, so a later call tries
		/// again.
		/// </summary>
		public ReferenceAgent GetChildAgent(string childName)
		{
			if (childAgents == null)
			{
				childAgents = new Dictionary<string, ReferenceAgent>();
			}

			ReferenceAgent ret = null;
			if (!childAgents.TryGetValue(childName, out ret))
			{
				if (controlledObjects != null && controlledObjects.Length > 0)
				{
					ret = new ReferenceAgent();
					if (controlledObjects.Length == 1)
					{
						Transform tChild = this.GetTransformChild(controlledObjects[0], childName);

						ret.Set(tChild);
					}
					else //multiple
					{
						if (alloc_getChildList == null)
						{
							alloc_getChildList = new List<Transform>();
						}
						alloc_getChildList.Clear();
						foreach (var obj in controlledObjects)
						{
							Transform tChild = this.GetTransformChild(obj, childName);
							if (tChild != null)
							{
								alloc_getChildList.Add(tChild);
							}
						}
						ret.SetAverage(alloc_getChildList.ToArray());
					}

					childAgents.Add(childName, ret);
				}
			}

			return ret;
		}

		/// <summary>
		/// All per-object arrays are sized to the target count before use, and m_refer is only set
		/// once a mode found its targets.
		/// </summary>
		public override void SetAssoicatedData(IGrapePlayback playback, NodeTimelines node)
		{
			base.SetAssoicatedData(playback, node);

			switch (this.refer)
			{
				case eTransformRefer.BindingTransforms:
					// Targets that are null or have no matching transform are skipped, and their
					// slots are not written in this pass.
					if (playback.HasTransformsBinded(this.binderId))
					{
						var targets = playback.GetBindingTransforms(binderId);

						var targetCount = targets.Count;
						ArrayUtil.CreateOrResize(ref this.referenceAgentsBindingTransforms, targetCount);
						ArrayUtil.CreateOrResize(ref this.controlledObjects, targetCount);
						ArrayUtil.CreateOrResize(ref this.controlledObjects_StartPosition, targetCount);
						ArrayUtil.CreateOrResize(ref this.controlledObjects_StartRotation, targetCount);
						ArrayUtil.CreateOrResize(ref this.controlledObjects_StartScale, targetCount);

						for (var i = 0; i < targetCount; ++i)
						{
							if (targets[i] == null)
							{
								continue;
							}

							var objTransform = targets[i].GetTransform(this.hardpoint, this.childName);
							if (objTransform == null)
							{
								continue;
							}

							if (this.referenceAgentsBindingTransforms[i] != null)
							{
								this.referenceAgentsBindingTransforms[i].Set(objTransform);
							}
							else
							{
								this.referenceAgentsBindingTransforms[i] = new ReferenceAgent(objTransform);
							}

							this.controlledObjects[i] = objTransform;
							this.controlledObjects_StartPosition[i] = objTransform.position;
							this.controlledObjects_StartRotation[i] = objTransform.rotation;
							this.controlledObjects_StartScale[i] = objTransform.localScale;
						}

						ArrayUtil.CreateOrResize(ref this.cachedParticleSystems, targetCount);
						ArrayUtil.CreateOrResize(ref this.emitStates, targetCount);
						ArrayUtil.CreateOrResize(ref this.activeStates, targetCount);
						// Per-object state is cleared so the first Evaluate sees fresh emit and
						// activity transitions.
						for (var i = 0; i < this.cachedParticleSystems.Length; ++i)
						{
							this.cachedParticleSystems[i] = null;
						}
						for (var i = 0; i < this.activeStates.Length; ++i)
						{
							this.activeStates[i] = false;
						}
						for (var i = 0; i < this.emitStates.Length; ++i)
						{
							this.emitStates[i] = default(TriState);
						}
						// Applies the scale track at time 0 and caches emitters for the new
						// targets.
						this.SetupObjectsWithDeliverTransforms(this.referenceAgentsBindingTransforms, this.controlledObjects);
						this.m_refer = eTransformRefer.BindingTransforms;
					}
					break;
				case eTransformRefer.DeliverTransforms:
					// controlledObjects becomes the same array as DeliverTransforms, not a copy.
					// The loop counts from RefAgentDelivers, so DeliverTransforms must be at least
					// that long and hold no null entries.
					if (this.DeliverTransforms != null)
					{
						this.controlledObjects = this.DeliverTransforms;
						var count = this.RefAgentDelivers.Length;
						ArrayUtil.CreateOrResize(ref this.controlledObjects_StartPosition, count);
						ArrayUtil.CreateOrResize(ref this.controlledObjects_StartRotation, count);
						ArrayUtil.CreateOrResize(ref this.controlledObjects_StartScale, count);

						for (var i = 0; i < count; ++i)
						{
							var objTransform = this.controlledObjects[i];
							this.controlledObjects_StartPosition[i] = objTransform.position;
							this.controlledObjects_StartRotation[i] = objTransform.rotation;
							this.controlledObjects_StartScale[i] = objTransform.localScale;
						}

						ArrayUtil.CreateOrResize(ref this.cachedParticleSystems, count);
						ArrayUtil.CreateOrResize(ref this.emitStates, count);
						ArrayUtil.CreateOrResize(ref this.activeStates, count);
						for (var i = 0; i < this.cachedParticleSystems.Length; ++i)
						{
							this.cachedParticleSystems[i] = null;
						}
						for (var i = 0; i < this.activeStates.Length; ++i)
						{
							this.activeStates[i] = false;
						}
						for (var i = 0; i < this.emitStates.Length; ++i)
						{
							this.emitStates[i] = default(TriState);
						}
						SetupObjectsWithDeliverTransforms(this.RefAgentDelivers, this.controlledObjects);
						this.m_refer = eTransformRefer.DeliverTransforms;
					}
					break;
				case eTransformRefer.OtherTransform:
					// A single controlled object; start values are recorded only if the other
					// node's transform is still alive.
					if (this.RefAgentOthers.TryGetValue(this.otherNodeId, out var otherAgent))
					{
						var control_count = 1;
						ArrayUtil.CreateOrResize(ref this.controlledObjects, control_count);
						ArrayUtil.CreateOrResize(ref this.controlledObjects_StartPosition, control_count);
						ArrayUtil.CreateOrResize(ref this.controlledObjects_StartRotation, control_count);
						ArrayUtil.CreateOrResize(ref this.controlledObjects_StartScale, control_count);

						ArrayUtil.CreateOrResize(ref this.cachedParticleSystems, control_count);
						ArrayUtil.CreateOrResize(ref this.emitStates, control_count);
						ArrayUtil.CreateOrResize(ref this.activeStates, control_count);

						var otherTransform = otherAgent.Transform;
						this.controlledObjects[0] = otherTransform;
						if (otherTransform)
						{
							this.controlledObjects_StartPosition[0] = otherTransform.position;
							this.controlledObjects_StartRotation[0] = otherTransform.rotation;
							this.controlledObjects_StartScale[0] = otherTransform.localScale;
						}

						this.cachedParticleSystems[0] = null;
						this.activeStates[0] = false;
						this.emitStates[0] = default(TriState);

						this.referenceAgentsOtherTransforms = new[] { otherAgent };
						this.SetupObjectsWithDeliverTransforms(this.referenceAgentsOtherTransforms, this.controlledObjects);
						this.m_refer = eTransformRefer.OtherTransform;
					}
					break;
				default:
					break;
			}

			// SetupChildrenLayer handles null entries, so unset slots are passed through safely.
			var layerToSet = this.layerMode == eLayerMode.Node ? this.Node.layer : this.layer;
			if (layerToSet != -1 && controlledObjects != null)
			{
				for (var i = 0; i < controlledObjects.Length; ++i)
				{
					this.SetupChildrenLayer(this.controlledObjects[i], layerToSet);
				}
			}

			// Drops the aggregate agent so the next read rebuilds it from the new controlled
			// objects.
			this.referenceAgent = null;
		}

		/// <summary>
		/// Runs only the first time a root is seen: it records each descendant's layer once and
		/// sets the new layer only when desiredLayer is zero or more.
		/// </summary>
		void SetupChildrenLayer(Transform ctrlObj, int desiredLayer)
		{
			if (ctrlObj == null)
				return;

			if (!controlledObjectsChildren.ContainsKey(ctrlObj))
			{
				var childs = ctrlObj.gameObject.GetComponentsInChildren<Transform>(true);
				controlledObjectsChildren.Add(ctrlObj, childs);

				foreach (var child in childs)
				{
					if (!originLayers.ContainsKey(child))
					{
						originLayers.Add(child, child.gameObject.layer);

						if (desiredLayer >= 0)
							child.gameObject.layer = desiredLayer;
					}
				}
			}
		}

		/// <summary>
		/// Restores only descendants cached for this root; nothing happens for a root
		/// SetupChildrenLayer never saw.
		/// </summary>
		void ResetLayer(Transform ctrlObj)
		{
			Transform[] childs;
			if (controlledObjectsChildren.TryGetValue(ctrlObj, out childs))
			{
				foreach (var child in childs)
				{
					int origLayer;
					if (originLayers.TryGetValue(child, out origLayer))
					{
						child.gameObject.layer = origLayer;
					}
				}
			}
		}

		#endregion Work State

		#region Life Cycle

		/// <summary>
		/// Called per playback tick; every object uses its own shifted time for emission, activity
		/// and track values.
		/// </summary>
		public override void Evaluate(int milliseconds)
		{
			if (controlledObjects != null)
			{
				for (var i = 0; i < controlledObjects.Length; i++)
				{
					if (controlledObjects[i] == null)
					{
						continue;
					}

					// time destortion
					var eachTime = milliseconds - this.timeOffsetEachObject * i;

					//set emit
					var emit = GetValueOfTimelineData(this.BeginTime, this.EmitParticle, eachTime, true);
					// The emit track defaults to true when absent. emitStates is compared as a
					// TriState and updated only on change, and an object without a cached emitter
					// only records the new state.
					if (emitStates[i] != emit)
					{
						emitStates[i] = (TriState)emit;
						var emitter = cachedParticleSystems[i];
						if (emitter)
							emitter.SetEmission(emit);
					}

					//check if in life span
					var isActive = (eachTime >= BeginTime) && (eachTime <= EndTime);
					var needReloadReference = false;
					// On entering the active span, reference locations are cached again and the
					// aggregate agent is reloaded after this tick's values are written.
					if (activeStates[i] != isActive)
					{
						activeStates[i] = isActive;
						if (isActive)
						{
							needReloadReference = true;
							CacheLocationInfo(this.PositionReference, null, 0);
							CacheLocationInfo(this.RotationReference, null, 0);
						}
					}

					// Picks the agent from the array that belongs to the mode SetAssoicatedData
					// succeeded with, at the same index as the object.
					if (isActive && this.m_refer.HasValue)
					{
						switch (this.m_refer.Value)
						{
							case eTransformRefer.BindingTransforms:
								Evaluate(this.referenceAgentsBindingTransforms[i], this.controlledObjects[i], eachTime, i);
								break;
							case eTransformRefer.DeliverTransforms:
								Evaluate(this.RefAgentDelivers[i], this.controlledObjects[i], eachTime, i);
								break;
							case eTransformRefer.OtherTransform:
								Evaluate(this.referenceAgentsOtherTransforms[i], this.controlledObjects[i], eachTime, i);
								break;
							default:
								break;
						}
					}


					// Reading ReferenceAgent here builds it on demand; it cannot be null because
					// controlledObjects is non-empty inside this loop.
					if (needReloadReference)
					{
						this.ReferenceAgent.ReloadReference();
					}
				}
			}
		}

		/// <summary>
		/// Writes only the channels that have a track, so untracked position, rotation or scale
		/// stay as the scene left them. Position and rotation are world-space, scale is local.
		/// </summary>
		void Evaluate(ReferenceAgent deliverTransformAgent, Transform spawnObj, int milliseconds, int id)
		{
			if (spawnObj == null)
				return;

			Vector3 pos, scale;
			Quaternion rot;
			GetTRS(spawnObj, deliverTransformAgent, milliseconds, out pos, out rot, out scale, id);

			// set transform
			// NOTE: This does NOT affect spawnObj.transform.localPosition. Only position and rotation is affected.
			if ((Position != null || PositionReference != null) && (Rotation != null || RotationReference != null))
				spawnObj.SetPositionAndRotation(pos, rot);
			else if ((Position != null || PositionReference != null))
				spawnObj.position = pos;
			else if ((Rotation != null || RotationReference != null))
				spawnObj.rotation = rot;

			// Scale is written only when a plain scale track exists; there is no scale reference.
			if (Scale != null)
				spawnObj.localScale = scale;

			// set material colors
			if (materialColors.Length > 0)
			{
				// Renderers are looked up once per object; GetComponentsInChildren without
				// includeInactive skips inactive children at that moment.
				if (!rendererMap.ContainsKey(spawnObj))
				{
					var renderers = spawnObj.GetComponentsInChildren<Renderer>();
					rendererMap.Add(spawnObj, renderers);
				}

				foreach (var cur in rendererMap[spawnObj])
				{
					// One property block per renderer is reused across ticks, and all material
					// tracks are written into it before a single SetPropertyBlock call.
					if (!matPropBlocks.ContainsKey(cur))
					{
						matPropBlocks.Add(cur, new MaterialPropertyBlock());
					}
					var propBlock = matPropBlocks[cur];
					for (var i = 0; i < materialColors.Length; ++i)
					{
						var matColor = materialColors[i];
						switch (matColor.propertyType)
						{
							case MaterialColorTimelineData.PropertyType.Color:
								{
									// Material tracks use time relative to BeginTime; with
									// BeginTime 500 and milliseconds 800 the track is sampled at
									// 300.
									var value = matColor.EvaluateColor(milliseconds - BeginTime);
									propBlock.SetColor(matColor.materialPropertyName, value);
								}
								break;
							case MaterialColorTimelineData.PropertyType.Vector:
								{
									var value = matColor.Evaluate(milliseconds - BeginTime);
									// Vector properties are written via SetVector, without color
									// space conversion.
									propBlock.SetVector(matColor.materialPropertyName, value);
								}
								break;
							case MaterialColorTimelineData.PropertyType.Float:
								{
									var value = matColor.EvaluateFloat(milliseconds - BeginTime);
									propBlock.SetFloat(matColor.materialPropertyName, value);
								}
								break;
							default:
								break;
						}
					}
					cur.SetPropertyBlock(propBlock);
				}
			}
		}

		/// <summary>
		/// Restores recorded start values for every live controlled object, then empties the
		/// per-run caches so the next SetAssoicatedData starts fresh.
		/// </summary>
		public override void Reset()
		{
			base.Reset();

			//Clear evaluate values
			if (this.Position != null)
				this.Position.ResetEvaluateCurve();
			// Track evaluation caches are cleared so the next run does not reuse values from this
			// one.
			if (this.Rotation != null)
				this.Rotation.ResetEvaluateCurve();
			if (this.Scale != null)
				this.Scale.ResetEvaluateCurve();

			rendererMap.Clear();
			matPropBlocks.Clear();

			if (controlledObjects != null)
			{
				for (int i = 0; i < controlledObjects.Length; ++i)
				{
					var ctrlObj = controlledObjects[i];
					if (ctrlObj == null)
						continue;

					// The three position and rotation branches are exclusive, so at most one write
					// happens; with both flags set a single SetPositionAndRotation is used.
					if (this.resetPosition && this.resetRotation)
						ctrlObj.SetPositionAndRotation(controlledObjects_StartPosition[i], controlledObjects_StartRotation[i]);
					if (this.resetPosition && this.resetRotation == false)
						ctrlObj.position = controlledObjects_StartPosition[i];
					if (this.resetRotation && this.resetPosition == false)
						ctrlObj.rotation = controlledObjects_StartRotation[i];
					// Scale was recorded as localScale, so it is restored locally.
					if (this.resetScale)
						ctrlObj.localScale = controlledObjects_StartScale[i];
					// Must run before controlledObjectsChildren is cleared below, because
					// ResetLayer reads that cache.
					if (this.resetLayer)
						this.ResetLayer(ctrlObj);

					// assign to null for working states.
					controlledObjects[i] = null;
				}
			}
			// Clearing both maps lets the next SetupChildrenLayer record the layers again.
			controlledObjectsChildren.Clear();
			originLayers.Clear();

			// assign to null for working states.
			referenceAgent = null;
			// childAgents may still be null if GetChildAgent was never called.
			childAgents?.Clear();
		}

		/// <summary>
		/// Calls GetTRS with no transform, time 0 and location caching off; only its scale output
		/// is used, and only when a scale track exists. Emitters are cached only when an emit track
		/// exists.
		/// </summary>
		void SetupObjectsWithDeliverTransforms(ReferenceAgent[] agents, Transform[] controlledObjects)
		{
			for (var i = 0; i < agents.Length; ++i)
			{
				if (agents[i] != null)
				{
					var ctrlObj = controlledObjects[i];
					if (ctrlObj == null)
						continue;

					Vector3 posForScale;
					this.GetTRS(null, agents[i], 0, out _, out _, out posForScale, i, false);

					if (Scale != null)
						ctrlObj.localScale = posForScale;

					if (EmitParticle != null)
						cachedParticleSystems[i] = ctrlObj.GetComponent<CachedParticleSystems>();
				}
			}
		}

		#endregion Life Cycle

		/// <summary>
		/// Collectly all evaluated value and output transform, positon, scale and rotation respectively.
		/// </summary>
		void GetTRS(Transform objTransform, ReferenceAgent deliverTransformAgent, int milliseconds, out Vector3 pos, out Quaternion rot, out Vector3 scale, int id, bool cacheLocation = true)
		{
			// Every TRS track is sampled from this.time, not BeginTime, while the material tracks
			// use BeginTime.
			var startTime = this.time;

			var posRefInfo = GetRefValueOfTimelineData(startTime, PositionReference, milliseconds);
			var rotRefInfo = GetRefValueOfTimelineData(startTime, this.RotationReference, milliseconds);

			// Missing tracks fall back to zero position, identity rotation and unit scale; the
			// rotation track is read as Euler angles.
			pos = Position == null ? Vector3.zero : GetValueOfTimelineData(startTime, this.Position, milliseconds, Vector3.zero, id);
			rot = Rotation == null ? Quaternion.identity : Quaternion.Euler(GetValueOfTimelineData(startTime, this.Rotation, milliseconds, Vector3.zero, id));
			scale = Scale == null ? Vector3.one : GetValueOfTimelineData(startTime, this.Scale, milliseconds, Vector3.one, id);

			// Without a transform, the origin position is the unreferenced track position and the
			// origin rotation is identity.
			var originPos = objTransform == null ? pos : objTransform.position;
			var originRot = objTransform == null ? Quaternion.identity : objTransform.rotation;

			// A position reference replaces the track position, and the rotation reference below
			// then receives that referenced position.
			if (PositionReference != null)
			{
				pos = GetInterpolatedPositionByReferenceInfo(new RelativeDirection(objTransform), originPos, posRefInfo, pos, deliverTransformAgent, id, cacheLocation);
			}

			if (RotationReference != null)
			{
				rot = GetInterpolatedRotationByReferenceInfo(originRot, originPos, pos, rotRefInfo, rot, deliverTransformAgent, id, cacheLocation);
			}
		}
	}
}
