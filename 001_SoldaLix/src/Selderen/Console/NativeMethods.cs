/*
 * Platform helpers for the console namespace: email sending always throws, clipboard copy goes
 * through a Unity TextEditor, and the screen scale factor is fixed at 1.
 */
using System;
using UnityEngine;

namespace Selderen.Console
{
    internal static class NativeMethods
    {
        public static void SendEmail(Selderen.Shared.Utils.Email email)
        {
            throw new InvalidOperationException("Emailing is not supported on this platform. Please contact support@console-vendor.example and I'll do my best to support it!");
        }

        public static void CopyTextToClipboard(string text)
        {
            // Unity's TextEditor copies its current selection, so the whole text is selected
            // before Copy.
            TextEditor editor = new TextEditor { text = text };
            editor.SelectAll();
            editor.Copy();
        }

        public static float GetNativeScreenScaleFactor()
        {
            return 1f;
        }
    }
}
