/*
 * Keeps one cache entry per icon path and tracks which recorders (views) use which paths, so that
 * sprites still in use are kept. LoadImageImp creates or reuses the entry, registers the recorder
 * and loads the sprite by callback. Update works on every sixth call: it drops recorders whose
 * holder is gone or inactive, sums the loaded sizes and, if over _maxPoolMemSize, releases
 * unreferenced sprites until the total reaches half the budget. Paths pinned through
 * AddNotReleasePathImp or the game setting are never released.
 */
using AssetLoader;
using IFix.Core;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 這個版本的特色
/// 1. 圖片需要丟進來記錄view
/// 2. 會用實際剪裁大小來判毒釋放大小
/// 3. 被引用的圖不會被釋放
/// </summary>
public abstract class SimpleIconLoaderAdaptBase : AssetLoader.IAssetLoaderAdapt
{
	/// <summary>
	/// IsLoading is true from construction until LoadingDone, and entries still loading are skipped
	/// by size totals and by release.
	/// </summary>
	public class SimpleIconInfo
	{
		public string Path;
		public Sprite Sprite
		{
			get;
			private set;
		}
		public bool IsLoading;
		public float UseSize
		{
			get;
			private set;
		}
		public SimpleIconInfo(string path)
		{
			Path = path;
			IsLoading = true;
			UseSize = 0;
		}
		public void LoadingDone(Sprite sprite)
		{
			IsLoading = false;
			Sprite = sprite;
			// Size is (longest side / 512) squared, with ratios above 1 rounded first: 256x128
			// gives 0.5, so 0.25; 1500 wide gives 2.93, rounded to 3, so 9.
			float value = Mathf.Max(sprite.textureRect.width, sprite.textureRect.height) / 512f;
			value = value <= 1 ? value : Mathf.Round(value);
			UseSize = value * value;
			// A zero-sized rect would give 0, so it is counted as 1 to keep the entry weighted.
			if (UseSize <= 0.0001f)
			{
				UseSize = 1f;
				CommonUtility.Debug.LogError("怎麼是0?" + sprite.name);
			}
		}
		/// <summary>
		/// With Sprite null, the entry no longer counts in NowSpritTotalMB.
		/// </summary>
		public void ClearRef()
		{
			Sprite = null;
			UseSize = 0;
		}
	}
	/// <summary>
	/// If a pass finds this many candidates or fewer, nothing is released in that pass.
	/// </summary>
	public const int ONE_FRAME_RELEASE_ICON = 2;
	/// <summary>
	/// The counter must exceed this, so work happens once per six calls.
	/// </summary>
	public const int RELEASE_FRAME = 5;

	public float _maxPoolMemSize = 500;
	List<SimpleIconInfo> _spriteList = new List<SimpleIconInfo>(200);
	List<SimpleIconRecorder> _assetRecorders = new List<SimpleIconRecorder>(100);
	List<SimpleIconInfo> _waitRemoveList = new List<SimpleIconInfo>(100);
	List<SimpleIconRecorder> _waitRemoveAssetRecorders = new List<SimpleIconRecorder>(100);
	HashSet<string> _notReleasePath = new HashSet<string>();

	protected int _nowFrame = 0;
	protected bool _needSort = false;

	private float _totalReleaseMB;

	private void Update()
	{
		if (ClientSystem.GameConfig.GameSetting == null)
			return;
		if (ClientSystem.GameConfig.GameSetting.DontReleaseIcon)
			return;
		_nowFrame++;
		if (_nowFrame <= RELEASE_FRAME)
		{
			return;
		}
		_nowFrame = 0;
		// Descending UseSize puts the largest icons first for release; a resort happens only after
		// a load has finished.
		if (_needSort)
		{
			_spriteList.Sort((SimpleIconInfo x, SimpleIconInfo y) =>
			{
				return y.UseSize.CompareTo(x.UseSize);
			});
		}
		RemoveInVaildRecord();
		float nowMB = NowSpritTotalMB();
		if (nowMB <= _maxPoolMemSize)
			return;
		foreach (var s in _spriteList)
		{
			if (s.IsLoading || s.Sprite == null)
				continue;
			if (PathIsRef(s))
				continue;
			nowMB -= s.UseSize;
			_totalReleaseMB += s.UseSize;
			_waitRemoveList.Add(s);
			// Example: budget 100 and total 130 keeps adding candidates until the remaining total
			// is 50 or less.
			if (nowMB <= _maxPoolMemSize / 2)
				break;
		}
		// The cap is twice the candidate count, and the loop removes one per iteration, so every
		// candidate is released in this pass.
		var frameRemoveMax = _waitRemoveList.Count * 2;
		int frameRemoveCount = 0;
		if (_waitRemoveList.Count <= ONE_FRAME_RELEASE_ICON)
		{
			_waitRemoveList.Clear();
			return;
		}
		_totalReleaseMB += 1;
		while (_waitRemoveList.Count > 0)
		{
			// Removing from the end avoids shifting the list; the entry is cleared before its
			// asset is released.
			var idx = _waitRemoveList.Count - 1;
			var target = _waitRemoveList[idx];
			target.ClearRef();
			_waitRemoveList.RemoveAt(idx);
			_spriteList.Remove(target);
			AssetLoader.AssetRequests.ReleaseAsset(target.Path, true);
			frameRemoveCount++;
			if (frameRemoveCount >= frameRemoveMax)
			{
				_waitRemoveList.Clear();
				break;
			}
		}
	}

	/// <summary>
	/// Recorders whose Holder is destroyed or inactive in the hierarchy stop protecting their
	/// paths. They are collected first because removing while enumerating _assetRecorders would
	/// throw.
	/// </summary>
	void RemoveInVaildRecord()
	{
		if (_assetRecorders.Count <= 0)
		{
			return;
		}
		_assetRecorders.RemoveAll(s => s == null);
		foreach (var item in _assetRecorders)
		{
			if (item == null)
				continue;
			if (item.Holder == null)
			{
				_waitRemoveAssetRecorders.Add(item);
			}
			else if (item.Holder .activeInHierarchy== false)
			{
				_waitRemoveAssetRecorders.Add(item);
			}
		}
		foreach (var item in _waitRemoveAssetRecorders)
		{
			_assetRecorders.Remove(item);
		}
		_waitRemoveAssetRecorders.Clear();
	}

	/// <summary>
	/// A path is protected if it is pinned or if any registered recorder still reports it.
	/// </summary>
	protected bool PathIsRef(SimpleIconInfo info)
	{
		string path = info.Path;

		if(_notReleasePath.Contains(path) || ClientSystem.GameConfig.GameSetting.IsPathNotRelease(path))
		{
			return true;
		}

		foreach (var r in _assetRecorders)
		{
			if (r == null)
				continue;
			if (r.PathIsRef(path))
			{
				return true;
			}
		}
		return false;
	}

	protected float NowSpritTotalMB()
	{
		float nowMB = 0;
		foreach (var s in _spriteList)
		{
			if (s.IsLoading || s.Sprite == null)
				continue;
			nowMB += s.UseSize;
		}
		return nowMB;
	}

	public override void EnterFlow(ClientSystemFlow flow)
	{ }

	[IDTag(0)]
	protected void LoadImageImp(string path, Image img, SimpleIconRecorder recorder, bool disableImgOnLoading = true)
	{
		// A missing asset goes to SpriteLoaderAdapt with no recorder, and no cache entry is made.
		if (AssetLoadSystem.AssetExits(path) == false)
		{
			SpriteLoaderAdapt.LoadImage(path, img, null, disableImgOnLoading);
			return;
		}
		if (disableImgOnLoading)
		{
			img.enabled = false;
		}

		// Linear search by path, so concurrent requests for one path share a single entry.
		SimpleIconInfo info = _spriteList.Find(s => s.Path == path);
		if (info == null)
		{
			info = new SimpleIconInfo(path);
			_spriteList.Add(info);
		}
		recorder.AddSprite(path);
		if (!_assetRecorders.Contains(recorder))
		{
			_assetRecorders.Add(recorder);
		}
		LoadAssetByCallBack<Sprite>(path, null, (UnityEngine.Object o) =>
		{
			var sprite = o as Sprite;
			img.sprite = sprite;
			// On failure, the entry and the path are dropped, and so is the recorder if it holds
			// no other paths.
			if (sprite == null)
			{
				_spriteList.Remove(info);
				recorder._assetPaths.Remove(path);
				if (recorder._assetPaths.Count <= 0)
				{
					_assetRecorders.Remove(recorder);
				}
				CommonUtility.Debug.LogError("Path Load Faild:" + path);
				return;
			}
			//記錄
			if (disableImgOnLoading)
			{
				img.enabled = true;
			}
			info.LoadingDone(sprite);
			_needSort = true;

			// The recorder may have been pruned or released while loading, so it is registered
			// again.
			if (!_assetRecorders.Contains(recorder))
			{
				_assetRecorders.Add(recorder);
			}
		});
	}

	[IDTag(1)]
	protected void LoadImageImp(string path, SpriteRenderer img, SimpleIconRecorder recorder, bool disableImgOnLoading = true)
	{
		if (AssetLoadSystem.AssetExits(path) == false)
		{
			// Unlike the Image overload, disableImgOnLoading is not passed on here.
			SpriteLoaderAdapt.LoadImage(path, img, null);
			return;
		}
		if (disableImgOnLoading)
		{
			img.enabled = false;
		}

		SimpleIconInfo info = _spriteList.Find(s => s.Path == path);
		if (info == null)
		{
			info = new SimpleIconInfo(path);
			_spriteList.Add(info);
		}
		recorder.AddSprite(path);
		if (!_assetRecorders.Contains(recorder))
		{
			_assetRecorders.Add(recorder);
		}
		LoadAssetByCallBack<Sprite>(path, null, (UnityEngine.Object o) =>
		{
			var sprite = o as Sprite;
			img.sprite = sprite;
			if (sprite == null)
			{
				_spriteList.Remove(info);
				recorder._assetPaths.Remove(path);
				if (recorder._assetPaths.Count <= 0)
				{
					_assetRecorders.Remove(recorder);
				}
				CommonUtility.Debug.LogError("Path Load Faild:" + path);
				return;
			}
			//記錄
			if (disableImgOnLoading)
			{
				img.enabled = true;
			}
			info.LoadingDone(sprite);
			_needSort = true;

			if (!_assetRecorders.Contains(recorder))
			{
				_assetRecorders.Add(recorder);
			}
		});
	}

	/// <summary>
	/// Only unregisters the recorder; its sprites remain cached until a later pass finds them
	/// unreferenced and over budget.
	/// </summary>
	protected void ReleaseImp(SimpleIconRecorder recorder)
	{
		if (recorder == null) {
			return;
		}
		if (_assetRecorders.Contains (recorder)) {
			_assetRecorders.Remove (recorder);
		}
	}

	protected void AddNotReleasePathImp(string path)
	{
		_notReleasePath.Add(path);
	}
	protected void RemoveNotReleasePathImp(string path)
	{
		_notReleasePath.Remove(path);
	}
}
