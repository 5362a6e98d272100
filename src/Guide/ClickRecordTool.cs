using UnityEngine;
using LitJson;

namespace Guide
{
	/// <summary>
	/// Records a click step on the object the author clicks, with the tip typed in.
	/// </summary>
	public class ClickRecordTool:GuideRecordTool
	{
		protected string TipString = string.Empty;

		public ClickRecordTool ()
		{
			ToolName = "Click";
		}

		public virtual void BuildUI ()
		{
		}

		/// <summary>
		/// The keys must match those that ClickGuideItem.Parse reads.
		/// </summary>
		public virtual void OnClick (GameObject obj)
		{
			JsonData guideJosn = new JsonData ();
			guideJosn.SetJsonType (JsonType.Object);
			guideJosn ["type"] = 0;
			guideJosn ["path"] = GuideRecorder.GetTargetPath (obj);
			guideJosn ["tipStr"] = TipString;
			TriggerAddGuide (obj.name, guideJosn);
		}

		protected void TriggerAddGuide (string name, JsonData guide)
		{
			Debug.Log ("record guide step on " + name);
			GuideRecorder.Steps.Add (guide);
		}
	}
}
