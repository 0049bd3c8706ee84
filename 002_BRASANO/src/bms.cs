/*
 * Computes a 32-bit FNV-1a hash over a string's UTF-16 chars; null hashes to 0.
 */
using System;
using UnityEngine;

internal static class bms
{
	internal static System.UInt32 ComputeStringHash(string s)
	{
		uint hash = 0U;
		if (s != null)
		{
			hash = 2166136261U;
			for (int i = 0; i < s.Length; i++)
			{
				hash = (s[i] ^ hash) * 16777619U;
			}
		}
		return hash;
	}
}
