using System.Collections;
using UnityEngine;
using LittleEmpire2.UnityEx;

namespace LittleEmpire2.Base.InfiniteList
{
	/// <summary>
	/// A scrolling list: one row per data element, cloned from itemPrefab under the table, each given
	/// its element through PushData.
	/// </summary>
	public class InfiniteListPopulator : MonoBehaviour
	{
		public GameObject itemPrefab;
		public UITable table;
		public UIScrollView draggablePanel;

		/// <summary>
		/// The list opens scrolled so that row startIndex is in view.
		/// </summary>
		public void InitTableView(ArrayList data, int startIndex = 0)
		{
			table.gameObject.RemoveAllChildren();
			foreach (object element in data)
			{
				GameObject row = NGUITools.AddChild(table.gameObject, itemPrefab);
				row.SetActive(true);
				row.SendMessage("PushData", element);
			}
			table.repositionNow = true;
			draggablePanel.ResetPosition();
			if (startIndex > 0 && data.Count > 1)
			{
				draggablePanel.SetDragAmount(0f, (float)startIndex / (data.Count - 1), false);
			}
		}
	}
}
