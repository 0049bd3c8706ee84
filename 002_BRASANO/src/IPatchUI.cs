/*
 * Patch UI contract: a system dialog with confirm and cancel options and a callback, catalog and
 * download progress updates, and a final-success signal.
 */
using System;
using UIFramework;
using UnityEngine;
public interface IPatchUI
{
    void OpenSystemWindow(string content, bool confirm,bool cancel , Action<UISystemWindowsActionType> callback);
    void UpdateCatelogBar(float per);
	void UpdateDownloadBar(PatchResult result);
	void OnSucessFinalPatch();
}
