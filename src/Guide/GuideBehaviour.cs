/*
 * Defines guide steps and the listener that advances them. Each GuideItem subclass reads its
 * fields from JSON, waits in a coroutine until its target objects exist, then asks GuideManager to
 * disable other colliders and to build UI from the GuideUI registered for its Type.
 * GuideEventListener sits on the target; a click, or for Type 1 a drop from the expected source,
 * makes it disable and destroy itself and then call PostOnNextStep and NextStep. StopSearch ends a
 * wait early, and DoGuide searches again while a target is still null.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using LittleEmpire2;
using Guide;
using LittleEmpire2.GameLogic.Network;
using LitJson;

namespace Guide
{
	public class GuideBehaviour:MonoBehaviour
	{
	}

	public class GuideEventListener:MonoBehaviour
	{
		public int Type;
		public GuideItem Guide;
		// Use this for initialization
		void Start ()
		{
			
		}
		
		// Update is called once per frame
		void Update ()
		{
			
		}

		void OnClick ()
		{
			// Type 1 listeners belong to drag steps and react only to OnDrop. enabled is cleared
			// first so a second click in the same frame does nothing, because Destroy takes effect
			// only at the end of the frame, and gameObject stays usable for the calls below.
			if (enabled && Type != 1) {
				enabled = false;
                Debug.Log("GuideEventListener Onclick, call nextStep func here.");
				Destroy (this);
				GuideManager.Instance ().PostOnNextStep (gameObject);
				GuideManager.Instance ().NextStep ();
			}
		}

		void OnDrop (GameObject fromObj)
		{
			Debug.Log ("guidelistener OnDrop");
			// The Type check comes before item is dereferenced, so listeners added by
			// ClickGuideItem, whose Guide is null and Type is 0, return before any member access.
			DragGuideItem item = (DragGuideItem)Guide;
			if (Type != 1 || item.ToObj != gameObject) {
				return;
			}
			// The drop counts only when the dragged object is the FromObj found for this step.
			if (item.FromObj != fromObj) {
				return;
			}
			if (enabled) {
				enabled = false;
				Debug.Log("GuideEventListener Onclick, call nextStep func here.");
				Destroy (this);
				GuideManager.Instance ().PostOnNextStep (fromObj);
				GuideManager.Instance ().NextStep ();
			}
		}
	}

	public class GuideItem
	{
		//main(manager) logic will not wait Target if StopSearch;
		public bool StopSearch = false;
		public int Type;
		public string TargetPath;
		public GameObject TargetObject;

		public string TipString;
		/// <summary>
		/// ScenarioGuideItem uses this to search for the next key step's target before it shows its
		/// own UI.
		/// </summary>
		public GuideItem NextKeyItem=null;
		public virtual bool IsKeyNode ()
		{
			return true;
		}

		/// <summary>
		/// Walks up to the hierarchy root and returns the first Camera on the root or its children.
		/// Returns null for a null target.
		/// </summary>
		protected Camera GetRootCamera (GameObject target)
		{
			if (target == null) {
				return null;
			}
			Transform parent = target.transform;
			while (parent.parent != null) {
				parent = parent.parent;
			}
			return parent.GetComponentInChildren<Camera> ();
		}

		public virtual IEnumerator FindTarget(System.Action call=null)
		{
			yield return null;
		}
		public virtual IEnumerator DoGuide ()
		{
			yield return null;
		}

		public virtual void Parse (JsonData json)
		{
		}

	}

	public class ClickGuideItem:GuideItem
	{
		public ClickGuideItem ()
		{

		}

		/// <summary>
		/// Polls GameObject.Find every 0.1 s. A target under a root whose camera exists but is
		/// disabled is dropped and the search starts again. When StopSearch is set, the loop exits
		/// with TargetObject possibly null, and call still runs.
		/// </summary>
		public override IEnumerator FindTarget (System.Action call = null)
		{
			TargetObject = GameObject.Find (TargetPath);
			Debug.Log ("find target begin   " + TargetPath);
			while (true) {
				while (TargetObject == null && !StopSearch) {
					
					yield return new WaitForSeconds (0.1f);
					TargetObject = GameObject.Find (TargetPath);
				}
				Camera targetCamera = GetRootCamera (TargetObject);
				if (targetCamera == null) {
					Debug.Log ("camera is null.");
				} else {
					Debug.Log ("camera : " + targetCamera.enabled);
				}
				if (targetCamera != null && targetCamera.enabled == false) {
					TargetObject = null;
					continue;
				}
				break;
			}
			if (call != null) {
				call ();
			}
		}

		public override IEnumerator DoGuide ()
		{
			do {
				// The nested coroutine is awaited and restarted until TargetObject is non-null, so
				// a StopSearch exit does not reach the code below with a null target.
				yield return GuideManager.Instance ().behaviour.StartCoroutine	(FindTarget (null));
			} while (TargetObject == null);
			Debug.Log ("find targetObj: " + TargetObject.name + "  path: " + TargetPath +" disable colliders. ");
			if (TargetObject.GetComponent<GuideEventListener> () == null) {
				TargetObject.AddComponent<GuideEventListener> ();
			}
			// DontRequireReceiver lets targets without an OnGuideTargetConfirm handler pass
			// without an error.
			TargetObject.SendMessage ("OnGuideTargetConfirm", null, SendMessageOptions.DontRequireReceiver);//beauty
			GuideManager.Instance ().DisableOtherColliders (TargetObject);
			GuideUI ui = GuideManager.Instance ().GetGuideUI (Type);
			GameObject uiObj = ui.GenerateGuideUI (this);
			GuideManager.Instance ().ShowGuideUI (uiObj);
		}

		public override void Parse (JsonData json)
		{
			Type = (int)json ["type"];
			TargetPath = (string)json ["path"];
			TipString = (string)json ["tipStr"];
		}
	}

	public class DragGuideItem: GuideItem
	{
		public string From;
		public GameObject FromObj;

		public string To;
		public GameObject ToObj;

		public DragGuideItem ()
		{

		}

		public override IEnumerator FindTarget (System.Action call = null)
		{
			// From is searched to completion before To is searched, so a missing From also delays
			// the search for To.
			FromObj = GameObject.Find (From);
			while (FromObj == null && !StopSearch) {
				Debug.Log ("Can't find target once.");
				yield return new WaitForSeconds (0.1f);
				FromObj = GameObject.Find (From);
			}
			ToObj = GameObject.Find (To);
			while (ToObj == null && !StopSearch) {
				Debug.Log ("Can't find target once.");
				yield return new WaitForSeconds (0.1f);
				ToObj = GameObject.Find (To);
			}
			if (call != null) {
				call ();
			}
		}

		public override IEnumerator DoGuide ()
		{
			// Repeats the search while FromObj or ToObj is still null, which happens when StopSearch
			// stopped the wait early.
			do {
				yield return GuideManager.Instance ().behaviour.StartCoroutine (FindTarget (null));
			} while (FromObj == null || ToObj == null);
			Debug.Log ("targetObj: " + FromObj.name + "  path: " + From);
			GuideManager.Instance ().DisableOtherColliders (FromObj, ToObj);
			GuideUI ui = GuideManager.Instance ().GetGuideUI (Type);
			GameObject uiObj = ui.GenerateGuideUI (this);
			GuideManager.Instance ().ShowGuideUI (uiObj);
			// Only ToObj gets a listener, marked Type 1 and linked to this item so that its OnDrop
			// can check the source. An already present listener keeps its own Type and Guide.
			if (ToObj.GetComponent<GuideEventListener> () == null) {
				GuideEventListener lis = ToObj.AddComponent<GuideEventListener> ();
				lis.Type = 1;
				lis.Guide=this;
			}
		}

		public override void Parse (JsonData json)
		{
			Type = (int)json ["type"];
			From = (string)json ["from"];
			To = (string)json ["to"];
			TipString = (string)json ["tipStr"];
		}
	}


	public class ScenarioGuideItem:GuideItem
	{
		public int StoryGid;

		public ScenarioGuideItem ()
		{

		}

		public override bool IsKeyNode ()
		{
			return false;
		}

		public override IEnumerator DoGuide ()
		{
			// Before the story UI is built, the next key item's target is searched; without a next
			// item the coroutine yields once.
			if(NextKeyItem!=null)
			{
				yield return GuideManager.Instance().behaviour.StartCoroutine(NextKeyItem.FindTarget());
			}else
			{
				yield return true;
			}

			GuideManager.Instance ().DisableOtherColliders ();
			GuideUI ui = GuideManager.Instance ().GetGuideUI (Type);
			// The returned object is not passed to ShowGuideUI, unlike the click and drag steps.
			ui.GenerateGuideUI (this);
		}

		public override void Parse (JsonData json)
		{
			Type = (int)json ["type"];
			StoryGid = (int)json ["storyId"];
		}
	}

}
