/*
 * Adds guide step type 3: a click step that also carries a voice clip, its arrow UI and a
 * recording tool that writes matching JSON. GuideExtension's static constructor builds the tool
 * list and registers the item class and UI under id 3 with GuideManager. It runs the first time
 * GuideExtension is accessed, for example through GetToolBarStrings.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using LitJson;
using Guide;
using LittleEmpire2;

namespace Guide
{
	//beauty:type3
	public class BeautyClickGuideItem:ClickGuideItem
	{
		   //tipstring & voice
		   public string Voice;
		   public override void Parse (JsonData json)
		   {
			      Type = (int)json ["type"];
			      TargetPath = (string)json ["path"];
			      TipString = (string)json ["tipStr"];
		          Voice = (string)json ["voice"];
			      Logger.LogYellow(string.Format("BeautyClickGuideItem {0} {1} {2} {3}",Type,TargetPath,TipString,Voice));
		   }
	}

	public class BeautyClickGuideUIImp:GuideUITestImp
	{
		   public override GameObject GenerateGuideUI (GuideItem item)
		   {
			     this.item=item;
				 GameObject target = item.TargetObject;
				 GameObject arrowObj = GameObject.Instantiate (Resources.Load("GuideUI_BeautyArrow")) as GameObject;
				 // The hard cast throws InvalidCastException for any item that is not a
				 // BeautyClickGuideItem; the registrations under id 3 pair this UI with that item
				 // class.
				 BeautyClickGuideItem retItem = (BeautyClickGuideItem)item;
				 BeautyArrowBehaviour arrowBehaviour=arrowObj.GetComponent<BeautyArrowBehaviour>();
				arrowBehaviour.InitArrow (retItem.TipString, retItem.Voice);
				 // The coroutine runs on the arrow's own behaviour, so Unity stops it when the
				 // arrow object is destroyed.
				 arrowBehaviour.StartCoroutine (SetArrow (target, arrowObj));
				 return arrowObj;
		   }
	IEnumerator SetArrow(GameObject target, GameObject arrowObj)
	{
		int index = 0;
		while (true) {
			if (checkTargetNull (target)) {
				break;
			}
			Vector3 guidePos;
			int width;
			int height;
			CaculateTargetPosSize (target, out guidePos, out width, out height);

			arrowObj.transform.position=guidePos;
			// The first five updates follow the target every frame, and later ones every 0.1 s.
			// The loop ends once checkTargetNull returns true.
			if (index < 5) {
				yield return null;
			} else {
				yield return new WaitForSeconds (0.1f);
			}
			if (checkTargetNull (target)) {
				break;
			}
			index++;
		}
	}

	}

	public class BeautyClickRecordTool:ClickRecordTool
	{
		protected string Voice=string.Empty;
		public BeautyClickRecordTool()
		{
			ToolName = "BeautyClick";
		}
		public override void BuildUI()
		{

		}
		public override void OnClick (GameObject obj)
		{
			//complete the json obj and call addguide
			string str = GuideRecorder.GetTargetPath (obj);
			JsonData guideJosn = new JsonData ();
			guideJosn.SetJsonType (JsonType.Object);
			//guideJosn is Not Array 
			guideJosn ["type"] = 3;
			guideJosn ["path"] = str;
			guideJosn ["tipStr"] = TipString;
			guideJosn ["voice"] = Voice;
			TriggerAddGuide (obj.name, guideJosn);

		}

	}
	//main core 
	public class GuideExtension
	{
		public static List<GuideRecordTool> Tools;

		static GuideExtension ()
		{
			Tools = new List<GuideRecordTool> ();
			Tools.Add (new BeautyClickRecordTool());
			GuideManager.Instance ().RegisterItem (3, typeof(BeautyClickGuideItem));
			GuideManager.Instance ().RegisterUI (3, new BeautyClickGuideUIImp());
			Logger.LogYellow ("GuideExtension static constructor.");
		}

		public static string[] GetToolBarStrings ()
		{
			string[] strs = Tools.Select (tool => tool.ToolName).ToArray ();
			return strs;
		}


	}
}
