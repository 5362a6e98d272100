/*
 * Shows a guide arrow's localized tip and optional voice clip, and keeps its Bound widget inside a
 * given screen area. OnShowGuideUI converts Bound's centre into the parent's local space and
 * compares its top corners with corners[2] (right and top limit) and corners[1] (left limit). On
 * overflow it shifts Bound down by its height, or sideways by the overflow plus a fixed margin.
 */
using UnityEngine;
using System.Collections.Generic;

using LittleEmpire2;

public class BeautyArrowBehaviour : MonoBehaviour {

	public UILabel TipString;
	public UIWidget Bound;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void InitArrow(string tip, string voice)
	{
		TipString.text = MultilanguageMgr.GetMutiText(tip);
		if (!string.IsNullOrEmpty(voice)) {
			App.SoundMgr.Play(voice, false, 1.0f);
		}
	}

	public void OnShowGuideUI(List<Vector3> corners)
	{
		if (corners == null) {
			return;
		}
		Vector3 pos;
		// The point goes to world space through this transform and then into the parent's space,
		// so the corners passed in must be in the parent's local space.
		pos=this.transform.TransformPoint(this.Bound.transform.localPosition);
		pos=this.transform.parent.InverseTransformPoint(pos);
		// Width and height are ints, so the division truncates: for width 201, height 100 and pos
		// (0,0), the corner is (100,50).
		Vector3 boundCorner1 = pos + new Vector3 (Bound.width / 2, Bound.height / 2);
		Vector3 screenCorner = corners [2];
		if (boundCorner1.y > screenCorner.y) {
			OutofScreenUP ();
		}
		if (boundCorner1.x > screenCorner.x) {
			OutofScreenRight (boundCorner1.x - screenCorner.x);
		}
		Vector3 boundCorner2 = pos + new Vector3 (-Bound.width / 2, Bound.height / 2);
		Vector3 screenCorner2=corners[1];
		if (boundCorner2.x < screenCorner2.x) {
				OutofScreenLeft (screenCorner2.x - boundCorner2.x);
		}
	}



	void OutofScreenRight(float delta)
	{
		Vector3 pos = this.Bound.transform.localPosition;
		// The 70-unit margin is added to the overflow: an overflow of 30 moves Bound 100 units
		// left.
		pos.x -= (delta+70);
		this.Bound.transform.localPosition = pos;
	}
	void OutofScreenUP()
	{
		Vector3 pos = this.Bound.transform.localPosition;
		pos.y -= Bound.height;
		this.Bound.transform.localPosition = pos;
	}
	void OutofScreenLeft(float delta)
	{
		Vector3 pos = this.Bound.transform.localPosition;
		// The left side uses a 40-unit margin, smaller than the right side's 70.
		pos.x += delta+40;
		this.Bound.transform.localPosition = pos;
	}
}
