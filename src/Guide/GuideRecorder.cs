using UnityEngine;
using LitJson;

namespace Guide
{
	/// <summary>
	/// The guide being recorded: its steps in the JSON array that GuideManager.PrepareGuideJson
	/// reads, each naming its target by path.
	/// </summary>
	public static class GuideRecorder
	{
		public static JsonData Steps = JsonMapper.ToObject ("[]");

		/// <summary>
		/// The path from the root, as GameObject.Find takes it.
		/// </summary>
		public static string GetTargetPath (GameObject obj)
		{
			string path = obj.name;
			for (Transform parent = obj.transform.parent; parent != null; parent = parent.parent) {
				path = parent.name + "/" + path;
			}
			return path;
		}
	}
}
