/*
 * Drives the client's bundle patch flow. On the PatchStart flow it either finishes at once in
 * local-resources mode, or runs a coroutine that refreshes the version file and catalogs, checks
 * the app version and first-bundle state, measures the download size and free disk space, and asks
 * the player before downloading. The download coroutine polls progress each frame into
 * NowPatchState, pushes it to the patch UI and retries failed downloads. Every prompt and progress
 * update goes through the IPatchUI window registered by AddPatchUI, which stays retained until
 * OnDestroy releases it. DoSystemInit must run first because it creates NowPatchState.
 */
using System;
using AssetLoader;
using CommonUtility;
using SimpleDiskUtils;
using UIFramework;
using UnityEngine;
using Debug = UnityEngine.Debug;

/// <summary>
/// System section :Notice after Asset System
/// </summary>
public class PatchSystem : ISubClientSystem, IAssetHolder
{
	#region EditorRelative

	public const string BUNDLE_IDENTIFY_LABEL = "BUNDLE_IDENTIFY"; // 至少會有一個有中括號，讓我們知道這是來自版本的哪一個Bundle，方便Debug

	/// <summary>
	/// 載第幾包資源，Label上中括號的數字
	/// </summary>
	public const string UPDATE_CONTENT_IDENTIFY_LABEL = "UP_CONTENT";

	public const string PATCH_GROUP_IDENTIFY_FOLDER = "Assets/AddressableAssetsData/GroupIdentify";
	public const string BUNDLE_PATCH_SETTING_LABEL  = "PatchInfo";

	/// <summary>
	/// Static flag that NeedPatchWork simply mirrors; OnDestroy resets it to false.
	/// </summary>
	public static Boolean PatchWork { get; set; } = false;

	#endregion

	#region Member

	private static PatchSystem _instance = null;

	/// <summary>
	/// Null until DoSystemInit creates it; holds the result string, total size and download
	/// percentage that the UI reads.
	/// </summary>
	public PatchResult NowPatchState { get; private set; } = null;

	public Boolean NeedPatchWork
	{
		get
		{
			if (!PatchWork)
				return false;

			return true;
		}
	}

	/// <summary>
	/// Reset to zero at the start of each PatchBundleProcess run, and set to the byte count once
	/// Step3 finds a positive size.
	/// </summary>
	private Int64 _waitDownloadSize;

	public static Int32 ResourceVer => AssetRequests.ResourcesVer;

	private PatchSystemState _patchState = PatchSystemState.PatchInit;
	private UIFramework.UIWnd _patchUIWnd;

	private IPatchUI _patchUI;

	/// <summary>
	/// Counts consecutive failed download attempts; it is zeroed before the download prompt and
	/// again when the user confirms a retry after the tenth failure.
	/// </summary>
	private Int32 _nowRetryCount;
	#endregion

	#region Publc API

	/// <summary>
	/// Appends the current UTC time in Unix seconds as a v query parameter, so requests made in
	/// different seconds use different URLs.
	/// </summary>
	public static String AnnounceUrl(String url)
	{
		return url + "?v=" + DateTimeOffset.UtcNow.ToUnixTimeSeconds();
	}

	#endregion

	#region ISystem

	/// <summary>
	/// Publishes this instance to the static field and starts from a fresh PatchResult, which every
	/// later patch step reads and writes.
	/// </summary>
	protected override void DoSystemInit(System.Object initData)
	{
		_instance = this;
		NowPatchState = new PatchResult();
		// 目前的狀態
		_patchState = PatchSystemState.PatchInit;
	}

	public override void EnterFlow(ClientSystemFlow flow)
	{
		if (flow == ClientSystemFlow.PatchStart)
		{
			// In local-resources mode nothing is downloaded, so the flow reports success straight
			// away.
			if (AssetRequests.LoadAssetMode == LoadAssetModeType.LocalResources)
			{
				SucessFinalPatch();
				CommonUtility.Debug.Log("Skip Patch", LogTag.System);
				return;
			}

			StartCoroutine(PatchBundleProcess());
		}
	}

	/// <summary>
	/// Runs the same patch coroutine, but without the PatchStart or load-mode checks that EnterFlow
	/// applies.
	/// </summary>
	public void TestBundlePatch()
	{
		StartCoroutine(PatchBundleProcess());
	}

	#endregion

	#region 手動更新後

	/// <summary>
	/// 第一步，確認我們的本地的Catelog
	/// </summary>
	/// <returns></returns>
	private System.Collections.IEnumerator PatchBundleProcess()
	{
		_waitDownloadSize = 0;
		
		_patchUI.UpdateCatelogBar(0);

		// The version file is refreshed only when the load profile allows changing bundles; the
		// catalog update below always runs.
		if (AssetRequests.LoadProfiles.EnableChangeBundle)
		{
			CommonUtility.Debug.Log("Step1. Update VersionFile", LogTag.System);
			var versionUpdate = AssetRequests.UpdateVersionFile(this);
			yield return versionUpdate;
		}
		
		
		CommonUtility.Debug.Log("Step2. Update Catelog", LogTag.System);
		var updateCatelog = AssetRequests.UpdateCatelogs(this);
		yield return updateCatelog;

		// An app version too low to patch ends the flow: confirming opens the store link and
		// quits, and any other button leaves the flow stopped.
		if (AssetRequests.PatchState == AssetRequestStatus.AppVersionLowNeedUpdate)
		{
			PatchUIOpenSystemWindow(FormSystem.GetString(1000509), true, false, t =>
			{
				if (t == UISystemWindowsActionType.Confirm)
				{
					Application.OpenURL(AssetRequests.StoreURl);
					CommonUtility.Debug.Log("Link To:" + AssetRequests.StoreURl, LogTag.System);
				
					Application.Quit();
				}
			});
			yield break;
		}
		
		// If the first bundle failed, confirming restarts this whole coroutine from the
		// version-file step.
		if (AssetRequests.PatchState == AssetRequestStatus.FirstBundleFailed)
		{
			PatchUIOpenSystemWindow(FormSystem.GetString(1000103), true, false,
				t =>
				{
					if (t == UISystemWindowsActionType.Confirm)
					{
						this.StartCoroutine(PatchBundleProcess());
					}
				});
			yield break;
		}

		// A size of zero or less means nothing needs downloading, so the patch finishes without a
		// prompt.
		Int64 needSizeByte = (Int64) AssetRequests.GetNeedDownloadSize();
		CommonUtility.Debug.Log("Step3. Need Patch Size:" + needSizeByte, LogTag.System);
		if (needSizeByte <= 0)
		{
			SucessFinalPatch();
			yield break;
		}

		_waitDownloadSize = needSizeByte;

		// The result stays at the unreachable code until DownloadBundlePatchProcess replaces it
		// when the download starts.
		NowPatchState.UpdateResult("PATCH_SERVER_CANT_REACHABLE");
		NowPatchState.UpdateTotalNeedDownloadSize(needSizeByte);

		// 單位統換成MB
		Single needSizeMB = NowPatchState.TotalNeedDownloadSizeMB;

		// 以1.25倍*需求量來判斷空間是否足夠
		Single needSpaceMB = needSizeMB * 1.25f;
		
		// unity提供的 SystemInfo.freeMemory查不到，改方法自訂
		if (needSpaceMB >= (DiskUtils.CheckAvailableSpace("C:/")))
		{
			// Reached when 1.25 times the needed size is at least the free space reported for C:/,
			// e.g. 500 MB needed for a 400 MB patch; the window then quits on any button.
			CommonUtility.Debug.Log($"Storage full! Need a least:{needSpaceMB}, Remain: {DiskUtils.CheckAvailableSpace("C:/")}", LogTag.System);
			PatchUIOpenSystemWindow(FormSystem.GetString(1000113), true, false, t => { Application.Quit(); });
			yield break;
		}
		else
		{
			// 重試置零
			_nowRetryCount = 0;
			
			// The prompt shows the size in MB; cancel quits, while any other action sends the two
			// analytics events and starts the download.
			PatchUIOpenSystemWindow(FormSystem.GetFormatString(1000317, needSizeMB), true, true,
				t =>
				{
					if (UISystemWindowsActionType.Cancel == t)
					{
						Application.Quit();
					}
					else
					{
						SDKLogEvent.AFSend("af_Loading_download", "", "");
						SDKLogEvent.FBASend("Loading_download", "", "");
						this.StartCoroutine(DownloadBundlePatchProcess());
					}
				});
		}
	}

	#endregion

	#region 實際下載

	System.Collections.IEnumerator DownloadBundlePatchProcess()
	{
		NowPatchState.UpdateResult("PATCH_DOWNLOADING");

		// The download runs as its own coroutine; this loop polls IsDownloading each frame and
		// copies Percentage into NowPatchState for the progress bar.
		StartCoroutine(AssetRequests.StartDownloadAllBundles());

		while (AssetRequests.IsDownloading)
		{
			Single per = AssetRequests.Percentage;
			NowPatchState.UpdateDownloadPer(per);
			PatchUIUpdateDownloadBar(NowPatchState);
			yield return null;
		}

		// After a failure the count rises: failures 1 to 9 restart at once, and the tenth waits
		// for the user to confirm, which resets the count and allows another ten tries.
		if (AssetRequests.PatchState == AssetRequestStatus.PatchAllFailed)
		{
			_nowRetryCount++;
			if (_nowRetryCount >= 10)
			{
				PatchUIOpenSystemWindow(FormSystem.GetString(1000103), true, false,
					t =>
					{
						if (t == UISystemWindowsActionType.Confirm)
						{
							_nowRetryCount = 0;
							StartCoroutine(DownloadBundlePatchProcess());
						}
					});
			}
			else
			{
				StartCoroutine(DownloadBundlePatchProcess());
			}

			yield break;
		}

		SucessFinalPatch();
		yield break;
	}

	#endregion

	#region 通知到UI端執行動作

	private void SucessFinalPatch()
	{
		NowPatchState.UpdateResult("SUCESS_FINAL");
		PatchUIOnSucessFinalPatch();
	}


	/// <summary>
	/// 通知 進度條 第一包與更新條的狀態， processLevel比例場
	/// </summary>
	public void PatchUIUpdateCatelogBar(Single firstBundlePer, Single updateMafPer = 0)
	{
		// Weights the two progress values by 0.3 and 0.7 into one bar value, so firstBundlePer 1
		// and updateMafPer 0.5 give 0.65. Without a registered UI the call only logs an error.
		if (_patchUI == null)
		{
			CommonUtility.Debug.LogError("PatchSystem Error, PatchUI is null, can not UpdateCatelogBar!");
			return;
		}
		// 0.3 + 0.7
		_patchUI.UpdateCatelogBar(firstBundlePer * 0.3f + updateMafPer * 0.7f);
	}

	/// <summary>
	/// Like the other UI helpers here, this logs and returns when no patch UI is registered, so the
	/// prompt and its callback are dropped instead of throwing.
	/// </summary>
	private void PatchUIOpenSystemWindow(String content, Boolean confirm, Boolean cancel, Action<UIFramework.UISystemWindowsActionType> callback)
	{
		if (_patchUI == null)
		{
			CommonUtility.Debug.LogError("PatchSystem Error, PatchUI is null, can not OpenSystemWindow!");
			return;
		}
		_patchUI.OpenSystemWindow(content, confirm, cancel, callback);
	}

	private void PatchUIUpdateDownloadBar(PatchResult patchResult)
	{
		if (_patchUI == null)
		{
			CommonUtility.Debug.LogError("PatchSystem Error, PatchUI is null, can not UpdateDownloadBar!");
			return;
		}
		_patchUI.UpdateDownloadBar(patchResult);
	}

	private void PatchUIOnSucessFinalPatch()
	{
		if (_patchUI == null)
		{
			CommonUtility.Debug.LogError("PatchSystem Error, PatchUI is null, can not OnSucessFinalPatch!");
			return;
		}
		_patchUI.OnSucessFinalPatch();
	}

	/// <summary>
	/// Only windows that implement IPatchUI are accepted; the window is retained on behalf of this
	/// system until OnDestroy releases it.
	/// </summary>
	public void AddPatchUI(UIFramework.UIWnd wnd)
	{
		if (wnd is IPatchUI patchUI)
		{
			// 如果魔改，這邊可能會有要求，會導致PersonalSystem，在Patch畫面時，就會被拉出來
			_patchUIWnd = wnd;
			_patchUIWnd.Retain(this);
			_patchUI = patchUI;
		}
	}

		#endregion

    /// <summary>
    /// Releases the retained window and clears the static instance and the PatchWork flag, so a
    /// later PatchSystem starts without them.
    /// </summary>
    private void OnDestroy()
    {
	    if (_patchUIWnd != null)
	    {
		    _patchUIWnd.Release(this);
		    _patchUIWnd = null;
		    _patchUI = null;
	    }
        _instance = null;
        PatchWork = false;
    }
	#region Update

	private void Update()
	{
	}

	#endregion
}
