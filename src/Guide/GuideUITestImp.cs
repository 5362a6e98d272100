using UnityEngine;
using LittleEmpire2;

namespace Guide
{
	/// <summary>
	/// The plain hint: an arrow with the step's tip, put on the step's target. A step with no target
	/// (a story) shows the hint alone, with the story's text ("guide_story_" + its id), and goes on
	/// when the hint is clicked.
	/// </summary>
	public class GuideUITestImp:GuideUI
	{
		protected GuideItem item;

		public override GameObject GenerateGuideUI (GuideItem item)
		{
			this.item = item;
			GameObject arrowObj = GameObject.Instantiate (Resources.Load ("GuideUI_Arrow")) as GameObject;
			ScenarioGuideItem story = item as ScenarioGuideItem;
			string tip = story != null ? "guide_story_" + story.StoryGid : item.TipString;
			if (tip != null) {
				arrowObj.GetComponentInChildren<UILabel> ().text = MultilanguageMgr.GetMutiText (tip);
			}
			DragGuideItem drag = item as DragGuideItem;
			GameObject target = drag != null ? drag.FromObj : item.TargetObject;
			if (checkTargetNull (target)) {
				arrowObj.AddComponent<GuideEventListener> ();
				GuideManager.Instance ().ShowGuideUI (arrowObj);
			} else {
				Vector3 pos;
				int width;
				int height;
				CaculateTargetPosSize (target, out pos, out width, out height);
				arrowObj.transform.position = pos;
			}
			return arrowObj;
		}

		protected bool checkTargetNull (GameObject target)
		{
			return target == null;
		}

		/// <summary>
		/// The centre and size of the target: its widget, else its box collider, else its position
		/// with no size.
		/// </summary>
		protected void CaculateTargetPosSize (GameObject target, out Vector3 pos, out int width, out int height)
		{
			UIWidget widget = target.GetComponent<UIWidget> ();
			BoxCollider box = target.GetComponent<BoxCollider> ();
			if (widget != null) {
				pos = target.transform.position;
				width = widget.width;
				height = widget.height;
			} else if (box != null) {
				pos = target.transform.TransformPoint (box.center);
				width = (int)box.size.x;
				height = (int)box.size.y;
			} else {
				pos = target.transform.position;
				width = 0;
				height = 0;
			}
		}
	}
}
