/*
 * Places map markers as pooled GameObjects under this object's transform, driven by EventNote
 * events that InitByEntry registers and ReleaseWithCallback removes. Plain marks are keyed by
 * serial and pooled per template index. Guild marks are keyed by marker type, so there is at most
 * one per type; they share a single pool, may carry a MarkHUD label on HudCanvas, and play an
 * effect through MapMarkEffectController. Clearing hides objects and returns them to their pools
 * rather than destroying them. InitByEntry must run before any mark event, because it sets the
 * root and creates the per-template pools.
 */
using System.Collections.Generic;
using UIFramework;
using UnityEngine;

namespace BRASANO.Game.Map
{
	public class MapMarkController : MonoBehaviour, IGameEntryComponent
	{
		public GameObject[] markTemplates;
		public GameObject guildMarkTemplate;
		public MarkHUD markHUDTemplate;

		public Canvas HudCanvas;

		/// <summary>
		/// Keys are the indexes of markTemplates, all created in InitByEntry.
		/// </summary>
		private readonly Dictionary<int, Queue<GameObject>> _pools = new Dictionary<int, Queue<GameObject>>();
		/// <summary>
		/// Keyed by marker serial, so each serial maps to one object.
		/// </summary>
		private readonly Dictionary<uint, MarkActiveData> _activeMark = new Dictionary<uint, MarkActiveData>();

		private readonly Queue<GameObject> _guildPool = new Queue<GameObject>();
		private readonly Queue<MarkHUD> _hudPool = new Queue<MarkHUD>();
		/// <summary>
		/// Keyed by guild marker type, which makes each type a single slot.
		/// </summary>
		private readonly Dictionary<int, GuildMarkActiveData> _activeGuildMark = new Dictionary<int, GuildMarkActiveData>();

		private readonly MapMarkEffectController _effectController = new MapMarkEffectController();

		private Transform _root;

		public void InitByEntry(GameBaseEntry entry)
		{
			_root = transform;
			// Registering comes before any mark event so guild effects have a requester to play
			// under.
			_effectController.RegisterToEffectSystem();
			for (var i = 0; i < markTemplates.Length; i++)
			{
				// A queue is made for every template index, so later code can index _pools
				// directly for any type below markTemplates.Length.
				_pools[i] = new Queue<GameObject>();
			}

			RegisterEventNote();
		}

		/// <summary>
		/// Each handler is added with the same delegate that RemoveEventNote later removes.
		/// </summary>
		private void RegisterEventNote()
		{
			EventNote.Add<MarkerData>((int) SystemControl.EdragonWWAR_MARK_REMOVE_OBJ, OnMarkCreate);
			EventNote.Add<uint>((int) SystemControl.EdragonWWAR_MARK_REMOVE_OBJ_UID, OnMarkRemove);
			EventNote.Add<GuildMarkerData>((int) SystemControl.EdragonWWAR_MARK_ADD_GUILD_OBJ, OnGuildMarkCreate);
			EventNote.Add<GuildMarkerData>((int) SystemControl.EdragonWWAR_MARK_MODIFY_GUILD_OBJ, OnGuildMarkUpdate);
			EventNote.Add<int>((int) SystemControl.EdragonWWAR_MARK_REMOVE_GUILD_OBJ, OnGuildMarkRemove);
			EventNote.Add((int) SystemControl.EdragonWWAR_MARK_CLEAR, OnAllClear);
			EventNote.Add<GuildMarkerList>((int) SystemControl.EdragonWWAR_MARK_SYNC_GUILD_OBJ, OnGuildMarkSetList);
		}

		private void RemoveEventNote()
		{
			EventNote.Remove<MarkerData>((int) SystemControl.EdragonWWAR_MARK_REMOVE_OBJ, OnMarkCreate);
			EventNote.Remove<uint>((int) SystemControl.EdragonWWAR_MARK_REMOVE_OBJ_UID, OnMarkRemove);
			EventNote.Remove<GuildMarkerData>((int) SystemControl.EdragonWWAR_MARK_ADD_GUILD_OBJ, OnGuildMarkCreate);
			EventNote.Remove<GuildMarkerData>((int) SystemControl.EdragonWWAR_MARK_MODIFY_GUILD_OBJ, OnGuildMarkUpdate);
			EventNote.Remove<int>((int) SystemControl.EdragonWWAR_MARK_REMOVE_GUILD_OBJ, OnGuildMarkRemove);
			EventNote.Remove((int) SystemControl.EdragonWWAR_MARK_CLEAR, OnAllClear);
			EventNote.Remove<GuildMarkerList>((int) SystemControl.EdragonWWAR_MARK_SYNC_GUILD_OBJ, OnGuildMarkSetList);
		}

		/// <summary>
		/// Effects are stopped all at once here rather than per type. Pooled guild objects are
		/// hidden before they are queued.
		/// </summary>
		private void ClearGuildMark()
		{
			_effectController.StopAllMarkEffects();
			foreach (var kv in _activeGuildMark)
			{
				kv.Value.Go.SetActive(false);
				_guildPool.Enqueue(kv.Value.Go);
				RecycleMarkHud(kv.Value.markHUD);
			}

			_activeGuildMark.Clear();
		}

		private void Clear()
		{
			// Guild marks go first, which also stops every mark effect.
			ClearGuildMark();

			foreach (var kv in _activeMark)
			{
				kv.Value.Go.SetActive(false);
				// Each plain mark returns to the queue of the template it came from.
				_pools[kv.Value.TemplateType].Enqueue(kv.Value.Go);
			}

			_activeMark.Clear();
		}

		private void OnAllClear()
		{
			Clear();
		}

		private void OnMarkCreate(MarkerData markerData)
		{
			// A serial that is already active is ignored, and its existing object keeps its old
			// position.
			if (!_activeMark.ContainsKey(markerData.MarkerSerial))
			{
				int templateType = (int) markerData.MarkerType;
				// Types past the template array are dropped; with three templates, type 3 creates
				// nothing.
				if (templateType >= markTemplates.Length)
				{
					return;
				}

				var activeData = new MarkActiveData();
				activeData.TemplateType = templateType;
				// A pooled object is reused when one is waiting, and otherwise a new one is
				// instantiated under the root.
				if (_pools[templateType].Count == 0)
				{
					activeData.Go = PerformanceSystem.InstantiateObj<GameObject>(markTemplates[templateType], _root);
				}
				else
				{
					activeData.Go = _pools[templateType].Dequeue();
				}

				activeData.Go.SetActive(true);
				// Map X and Y become local x and z with height 0, laying the mark flat on the
				// ground plane.
				activeData.Go.transform.localPosition = new Vector3(markerData.X, 0, markerData.Y);
				_activeMark[markerData.MarkerSerial] = activeData;
			}
		}

		private void OnMarkRemove(uint markerId)
		{
			if (_activeMark.TryGetValue(markerId, out var activeData))
			{
				_pools[activeData.TemplateType].Enqueue(activeData.Go);
				activeData.Go.SetActive(false);
				_activeMark.Remove(markerId);
			}
		}

		private void OnGuildMarkSetList(GuildMarkerList markerList)
		{
			// A sync replaces all guild marks, and clearing first keeps Add in OnGuildMarkCreate
			// from meeting a type that is already present.
			ClearGuildMark();

			for (int i = 0; i < markerList.Count; i++)
			{
				OnGuildMarkCreate(markerList.GetMarkerByIndex(i));
			}
		}

		private void OnGuildMarkCreate(GuildMarkerData markerData)
		{
			GameObject go = null;
			if (_guildPool.Count == 0)
			{
				go = PerformanceSystem.InstantiateObj<GameObject>(guildMarkTemplate, _root);
			}
			else
			{
				go = _guildPool.Dequeue();
			}

			go.SetActive(true);
			var goTrans = go.transform;
			goTrans.localPosition = new Vector3(markerData.X, 0, markerData.Y);
			var activeData = new GuildMarkActiveData();
			activeData.Go = go;
			// A label HUD is attached only when the description is non-empty.
			if (!string.IsNullOrEmpty(markerData.Description))
			{
				var markHud = GetMarkHud(goTrans);
				markHud.SetContent(markerData);
				activeData.markHUD = markHud;
			}

			// Dictionary.Add throws for a type that is already active, so a create for an active
			// type needs a remove or sync first.
			_activeGuildMark.Add((int) markerData.MarkerType, activeData);
			// The effect name comes from the same type that keys the dictionary, so the remove
			// handler can stop it by type.
			var effectName = GetGuildMarkEffect((int) markerData.MarkerType);
			_effectController.PlayMarkEffect(effectName, goTrans);
		}

		private void OnGuildMarkUpdate(GuildMarkerData markerData)
		{
			if (_activeGuildMark.TryGetValue((int) markerData.MarkerType, out var activeData))
			{
				activeData.Go.transform.localPosition = new Vector3(markerData.X, 0, markerData.Y);
				// A non-empty description reuses or fetches a HUD and refreshes it, and an empty
				// one recycles any existing HUD.
				if (!string.IsNullOrEmpty(markerData.Description))
				{
					if (activeData.markHUD == null)
					{
						activeData.markHUD = GetMarkHud(activeData.Go.transform);
					}

					activeData.markHUD.SetContent(markerData);
				}
				else if (activeData.markHUD != null)
				{
					RecycleMarkHud(activeData.markHUD);
					activeData.markHUD = null;
				}

				// activeData is a struct copy, so the changed markHUD only sticks once it is
				// written back.
				_activeGuildMark[(int) markerData.MarkerType] = activeData;
			}
		}

		private void OnGuildMarkRemove(int markType)
		{
			if (_activeGuildMark.TryGetValue(markType, out var activeData))
			{
				activeData.Go.SetActive(false);
				_guildPool.Enqueue(activeData.Go);
				// Marks without a label hold a null HUD, which RecycleMarkHud accepts.
				RecycleMarkHud(activeData.markHUD);
				_activeGuildMark.Remove(markType);
				var effectName = GetGuildMarkEffect(markType);
				// Only this type's effect stops, and other guild marks keep theirs.
				_effectController.StopMarkEffect(effectName);
			}
		}

		private string GetGuildMarkEffect(int markType)
		{
			// Types 0 to 9 map to effects 001 to 010, so type 4 gives "map_mark_005", and any
			// other value falls back to "map_mark_001".
			switch (markType)
			{
				case 0:
					return "map_mark_001";
				case 1:
					return "map_mark_002";
				case 2:
					return "map_mark_003";
				case 3:
					return "map_mark_004";
				case 4:
					return "map_mark_005";
				case 5:
					return "map_mark_006";
				case 6:
					return "map_mark_007";
				case 7:
					return "map_mark_008";
				case 8:
					return "map_mark_009";
				case 9:
					return "map_mark_010";
				default:
					return "map_mark_001";
			}
		}

		private MarkHUD GetMarkHud(Transform bindTrans)
		{
			MarkHUD ret = null;
			if (_hudPool.Count > 0)
			{
				ret = _hudPool.Dequeue();
			}
			else
			{
				ret = PerformanceSystem.InstantiateObj<MarkHUD>(markHUDTemplate);
			}

			ret.gameObject.SetActive(true);
			var retTra = ret.transform;
			// The HUD moves onto the HUD canvas and copies the bind transform's world position
			// once, when it is fetched.
			retTra.SetParent(HudCanvas.transform);
			retTra.position = bindTrans.position;

			return ret;
		}

		private void RecycleMarkHud(MarkHUD markHUD)
		{
			// A null HUD is allowed, for guild marks that had no description.
			if (markHUD == null)
			{
				return;
			}

			_hudPool.Enqueue(markHUD);
			markHUD.gameObject.SetActive(false);
		}

		public void ReleaseWithCallback(System.Action<IGameEntryComponent> callback = null)
		{
			// Objects are returned to pools before effects and events are unregistered.
			Clear();
			_effectController.UnregisterFromEffectSystem();
			RemoveEventNote();
			callback?.Invoke(this);
		}

		/// <summary>
		/// These are value types, so changing a field on a copy taken from a dictionary needs a
		/// write-back.
		/// </summary>
		private struct MarkActiveData
		{
			public int TemplateType;
			public GameObject Go;
		}

		private struct GuildMarkActiveData
		{
			public GameObject Go;
			public MarkHUD markHUD;
		}
	}
}
