using System;
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using LittleEmpire2;

namespace Guide
{
	/// <summary>
	/// Runs the tutorial: a guide is a list of steps (JSON, see PrepareGuideJson), each waiting for
	/// its target and blocking every other collider until the player does what it asks; then
	/// NextStep moves on. Steps of type 0 are clicks, 1 drags, 2 stories; GuideExtension adds 3.
	/// The hints hang under the manager's own object, which also runs the steps' coroutines.
	/// </summary>
	public class GuideManager
	{
		private static GuideManager instance;

		private Dictionary<int, Type> itemTypes = new Dictionary<int, Type> ();
		private Dictionary<int, GuideUI> uis = new Dictionary<int, GuideUI> ();
		private List<GuideItem> items = new List<GuideItem> ();
		private int index;
		private List<Collider> disabledColliders = new List<Collider> ();
		private GameObject shownUI;

		public MonoBehaviour behaviour;

		public event Action<GameObject> onNextStep;

		public bool InGuide { get; private set; }

		public static GuideManager Instance ()
		{
			if (instance == null) {
				instance = new GuideManager ();
				GameObject go = new GameObject ("GuideManager");
				GameObject.DontDestroyOnLoad (go);
				instance.behaviour = go.AddComponent<GuideBehaviour> ();
				instance.RegisterItem (0, typeof(ClickGuideItem));
				instance.RegisterItem (1, typeof(DragGuideItem));
				instance.RegisterItem (2, typeof(ScenarioGuideItem));
				GuideUITestImp ui = new GuideUITestImp ();
				instance.RegisterUI (0, ui);
				instance.RegisterUI (1, ui);
				instance.RegisterUI (2, ui);
				// Touching GuideExtension runs its static constructor, which adds step type 3.
				GuideExtension.GetToolBarStrings ();
			}
			return instance;
		}

		public void RegisterItem (int type, Type itemType)
		{
			itemTypes [type] = itemType;
		}

		public void RegisterUI (int type, GuideUI ui)
		{
			uis [type] = ui;
		}

		public GuideUI GetGuideUI (int type)
		{
			return uis [type];
		}

		/// <summary>
		/// Reads the steps of guide gid: a JSON array of objects, each with "type" and the keys its
		/// item's Parse reads. Each step learns the next key step, which a story waits for.
		/// </summary>
		public void PrepareGuideJson (int gid, string json, GuideSum.Type type)
		{
			Reset ();
			Debug.Log ("prepare guide " + gid + " type " + type);
			JsonData steps = JsonMapper.ToObject (json);
			for (int i = 0; i < steps.Count; i++) {
				GuideItem item = (GuideItem)Activator.CreateInstance (itemTypes [(int)steps [i] ["type"]]);
				item.Parse (steps [i]);
				items.Add (item);
			}
			GuideItem nextKey = null;
			for (int i = items.Count - 1; i >= 0; i--) {
				items [i].NextKeyItem = nextKey;
				if (items [i].IsKeyNode ()) {
					nextKey = items [i];
				}
			}
		}

		public void ActiveGuide ()
		{
			if (items.Count > 0) {
				InGuide = true;
				index = 0;
				behaviour.StartCoroutine (items [0].DoGuide ());
			}
		}

		public GuideItem CurrentGuideItem ()
		{
			return index < items.Count ? items [index] : null;
		}

		public void PostOnNextStep (GameObject obj)
		{
			if (onNextStep != null) {
				onNextStep (obj);
			}
		}

		/// <summary>
		/// Takes the hint away, gives the colliders back and starts the next step; after the last
		/// one the guide is over.
		/// </summary>
		public void NextStep ()
		{
			HideGuideUI ();
			EnableColliders ();
			index++;
			if (index < items.Count) {
				behaviour.StartCoroutine (items [index].DoGuide ());
			} else {
				Reset ();
			}
		}

		public void Reset ()
		{
			HideGuideUI ();
			EnableColliders ();
			items.Clear ();
			index = 0;
			InGuide = false;
		}

		/// <summary>
		/// Switches off every enabled collider but those on keep, so only they take clicks. The
		/// colliders switched off by an earlier call come back first.
		/// </summary>
		public void DisableOtherColliders (params GameObject[] keep)
		{
			EnableColliders ();
			foreach (Collider collider in GameObject.FindObjectsOfType<Collider>()) {
				if (collider.enabled && Array.IndexOf (keep, collider.gameObject) < 0) {
					collider.enabled = false;
					disabledColliders.Add (collider);
				}
			}
		}

		public void EnableColliders ()
		{
			foreach (Collider collider in disabledColliders) {
				if (collider != null) {
					collider.enabled = true;
				}
			}
			disabledColliders.Clear ();
		}

		/// <summary>
		/// Hangs the hint under the manager's object and tells it the screen corners there
		/// (bottom left, top left, top right, bottom right), so it can keep itself on screen.
		/// </summary>
		public void ShowGuideUI (GameObject ui)
		{
			HideGuideUI ();
			shownUI = ui;
			ui.transform.parent = behaviour.transform;
			float x = Screen.width / 2f;
			float y = Screen.height / 2f;
			List<Vector3> corners = new List<Vector3> ();
			corners.Add (new Vector3 (-x, -y, 0f));
			corners.Add (new Vector3 (-x, y, 0f));
			corners.Add (new Vector3 (x, y, 0f));
			corners.Add (new Vector3 (x, -y, 0f));
			ui.SendMessage ("OnShowGuideUI", corners, SendMessageOptions.DontRequireReceiver);
		}

		private void HideGuideUI ()
		{
			if (shownUI != null) {
				GameObject.Destroy (shownUI);
				shownUI = null;
			}
		}
	}
}
