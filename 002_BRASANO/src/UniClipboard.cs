/*
 * Reads and writes the system clipboard through Unity's static GUIUtility.systemCopyBuffer.
 * UniClipboard creates one StandardBoard the first time it is needed and sends every call to it.
 * StandardBoard finds the property by reflection and looks for a public member before a non-public
 * one. It keeps the PropertyInfo once one is found.
 */
using System;
using System.Reflection;
using UnityEngine;

public class UniClipboard
{
    private static IBoard _board;
    private static IBoard board
    {
        get 
        {
            if (_board == null)
            {
                // Created on first use and shared by all later calls.
                _board = new StandardBoard ();
            }
            return _board;
        }
    }

    public static void SetText(string str) 
    {
        board.SetText (str);
    }

    public static string GetText()
    {
        return board.GetText ();
    }
}


internal class StandardBoard : IBoard
{
    static PropertyInfo m_systemCopyBufferProperty;
    static PropertyInfo GetSystemCopyBufferProperty ()
    {
        if (m_systemCopyBufferProperty == null )
        {
            var T = typeof (GUIUtility);
            m_systemCopyBufferProperty = T.GetProperty ("systemCopyBuffer",
                BindingFlags.Static | BindingFlags.Public);
            if (m_systemCopyBufferProperty == null)
            {
                m_systemCopyBufferProperty = T.GetProperty ("systemCopyBuffer",
                    BindingFlags.Static | BindingFlags.NonPublic);
            }

            if (m_systemCopyBufferProperty == null)
            {
                // Nothing is cached when the lookup fails, so every call repeats it and throws
                // again.
                throw new Exception ("Can't access internal member 'GUIUtility.systemCopyBuffer' it may have been removed / renamed");
            }
        }
        return m_systemCopyBufferProperty;
    }

    public void SetText(string str)
    {
        // The target is null because the property is static.
        GetSystemCopyBufferProperty ().SetValue (null, str, null);
    }
    public string GetText()
    {
        return (string)GetSystemCopyBufferProperty().GetValue(null, null);
    }
}
