/*
 * Writes what a node received to the Unity console. The data comes from the first linked reference
 * node if that link gives data; otherwise it is the data delivered by the previous node. Every
 * message is tagged with this node's id in Base64 and can be wrapped in a rich-text color tag.
 * Arrays, Unity objects and other lists each get extra lines, so that each part can be inspected.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace SoldaLix.NodeData
{
	[Serializable]
	public sealed class NodeDebugData : Node
	{
		/// <summary>
		/// The name of each member, lowercased, becomes the rich-text color name. DefaultColor adds
		/// no tag.
		/// </summary>
		public enum LogColor
		{
			DefaultColor = 0,
			Aqua,
			Black,
			Blue,
			Brown,
			Cyan,
			Darkblue,
			Fuchsia,
			Green,
			Grey,
			Lightblue,
			Lime,
			Magenta,
			Maroon,
			Navy,
			Olive,
			Orange,
			Purple,
			Red,
			Silver,
			Teal,
			White,
			Yellow
		}

		/// <summary>
		/// 指定數值的來源
		/// </summary>
		[SoldaLix.Data.NodeBlotType(SoldaLix.Data.eNodeBlotType.Getter)]
		public Data.NodeBlot referenceNode = new Data.NodeBlot(Data.eNodeBlotType.Getter);

		/// <summary>
		/// Picks the color tag wrapped around every log line of this node.
		/// </summary>
		public LogColor logColor;

		/// <summary>
		/// 尚未有後代節點
		/// </summary>
		public override eUpdateType UpdateType { get { return eUpdateType.None; } }

		public override List<Data.NodeBlot> Blots
		{
			get
			{
				var blots = base.Blots;
				SetNodeBlotTypeAttribute("referenceNode");
				blots.Add(referenceNode);
				return blots;
			}
		}

		protected override void DeepCloneReferenceTypeFields(object clonedObject)
		{
			var clone = (NodeDebugData)clonedObject;
			clone.referenceNode = new Data.NodeBlot(referenceNode);
		}

		protected override void Start()
		{
			object delivery;
			int nodeId;
			string nodeClassName;

			// 檢查是否指定了參考節點
			if (GetNodeBlotFirstData(referenceNode, out delivery))
			{
				// The node's id and class name are logged as the source, in place of the previous
				// node's.
				Playback.TryGetNode(this, referenceNode.First(), out Node node);
				nodeId = node.id;
				nodeClassName = node.GetType().FullName;
			}
			else
			{
				delivery = DeliverData;
				nodeId = PreviousNodeId;
				nodeClassName = PreviousNodeType.FullName;
			}

			// For example, Darkblue yields "<color=darkblue>".
			var colorBegin = logColor == LogColor.DefaultColor ? "" : "<color=" + logColor.ToString().ToLower() + ">";
			var colorEnd = logColor == LogColor.DefaultColor ? "" : "</color>";
			// The id's bytes come from BitConverter, so their order follows the platform's byte
			// order.
			var idBase64 = Convert.ToBase64String(BitConverter.GetBytes(id));
			// Passing the playback transform as the context makes the console entry point at the
			// playing object.
			Debug.Log(colorBegin + string.Format("【<b>{0}</b>】上一個節點：{1} {2}", idBase64, nodeClassName, Node.ToBase64String(nodeId, true)) + colorEnd, Playback.CachedTransform);

			if (delivery == null)
			{
				Debug.Log(colorBegin + string.Format("【<b>{0}</b>】上一個節點沒有傳遞任何資料", idBase64) + colorEnd, Playback.CachedTransform);
				return;
			}

			// An object array gets one line per non-null element, each showing its type. The
			// element list is added after the closing color tag.
			var deliverArray = delivery as object[];
			if (deliverArray != null)
			{
				var fullString = "";
				for (int i = 0; i < deliverArray.Length; i++)
				{
					if (deliverArray[i] != null)
						fullString += "{" + deliverArray[i].GetType().FullName + "}\t" + deliverArray[i].ToString() + "\n";
				}
				Debug.Log(colorBegin + string.Format("【<b>{0}</b>】傳遞資料為陣列，陣列長度為{1}，內容：\n", idBase64, deliverArray.Length) + colorEnd + fullString, Playback.CachedTransform);
				for (int i = 0; i < deliverArray.Length; i++)
				{
					if (deliverArray[i] != null)
					{
						// Each Unity object element is logged again with itself as the context, so
						// that entry points at that object.
						if (deliverArray[i] is UnityEngine.Object elementUnityObj)
							Debug.Log(colorBegin + string.Format("【<b>{0}</b>】傳遞的Unity物件：[{1}] - {2}", idBase64, i, deliverArray[i]) + colorEnd, elementUnityObj);
					}
				}
				return;
			}

			Debug.Log(colorBegin + string.Format("【<b>{0}</b>】傳遞類型：{1}，內容：{2}", idBase64, delivery.GetType().FullName, delivery) + colorEnd, Playback.CachedTransform);
			// Unity objects return here, so a Unity object that is also a list never reaches the
			// list dump.
			if (delivery is UnityEngine.Object unityObj)
			{
				Debug.Log(colorBegin + string.Format("【<b>{0}</b>】傳遞的Unity物件：{1}", idBase64, delivery) + colorEnd, unityObj);
				return;
			}

			// A non-array IList logs its count and then each item on its own line, without the
			// playback context.
			if (delivery is IList deliverList)
			{
				Debug.Log(colorBegin + "List.Count=" + deliverList.Count + colorEnd);
				foreach (var item in deliverList)
				{
					Debug.Log(colorBegin + item + colorEnd);
				}
			}
		}

		protected override void Update()
		{ }

		protected override void Ended()
		{ }
	}
}
