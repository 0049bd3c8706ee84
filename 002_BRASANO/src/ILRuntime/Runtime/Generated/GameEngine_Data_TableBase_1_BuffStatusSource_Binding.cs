/*
 * Provides an empty Register for TableBase<BuffStatusSource>, so calling it installs no
 * redirections.
 */
using System;
using ILRuntime.Other;
using GameEngine;

using UnityEngine;
using Google.Protobuf;

using Google.Protobuf.Collections;

namespace ILRuntime.Runtime.Generated
{
	internal class GameEngine_Data_TableBase_1_BuffStatusSource_Binding
	{
		public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
		{
		}
	}
}
