/*
 * Runs the home scene's set of buildings. Awake copies the building objects, name labels and
 * camera from an XDataHomeBuildingCenter component, and Start and Update keep the labels turned
 * with the camera. SelectBuilding raycasts each building's box collider and passes the chosen one
 * to that building's Selected. MoveCameraToBuilding asks the HomeOperationMgr to yaw the camera by
 * the angle between the camera's forward and the building. DragNotify and RefreshBuildingStatus
 * pass each call on to every HomeBuildingData in Buildings.
 */
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.UnityEx;
using System.Collections.Generic;
using LittleEmpire2.GameLogic.GameEvent;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.Operation;
using LittleEmpire2.GameLogic.UI;
using config;

public class HomeBuildingCenter : MonoBehaviour
{
    private List<UnityEngine.Transform> BuildTrans = new List<UnityEngine.Transform>();
    public List<HomeBuildingData> Buildings;
    public UnityEngine.Transform[] Names;
    public Camera GlobalCamera;
    private UnityEngine.Transform GLCameraTrans;
    private float lastCameraPos;
    public float scale;
	// Use this for initialization
	void Start ()
	{
		namesLookCamera ();
		RefreshBuildingStatus ();
	}
	
	// Update is called once per frame
	void Update ()
	{
		namesLookCamera ();
	}

    /// <summary>
    /// When drag is true, each building's sprites become half transparent, and false restores them
    /// (see HomeBuildingData.SetTransParent).
    /// </summary>
    public void DragNotify(bool drag)
    {
        foreach (HomeBuildingData data in Buildings)
        {
            data.SetTransParent(drag);
        }
    }

	//让名字看见摄像机
	private void namesLookCamera()
	{
		// Only the camera's x position is compared, so labels are re-aimed only when x moves; a
		// move along y or z alone, or a pure rotation, leaves them as they are.
		if (Mathf.Approximately(GLCameraTrans.position.x,lastCameraPos))
		{
			return;
		}
		lastCameraPos = GLCameraTrans.position.x;
		for(int i = 0;i<Names.Length;i++)
		{
			Transform nameTransform = Names[i];
			// Each label's forward is set opposite to the camera's forward, so every label shares
			// one orientation, facing back along the view direction.
			nameTransform.forward = -GLCameraTrans.forward;
		}
	}

    public void MoveCameraToBuilding(GameObject obj)
    {
		UnityEngine.Transform buildingTr = obj.transform;
 
		Vector3 buildingPos = buildingTr.position;
		Vector3 camPos = GLCameraTrans.position;
		// Both points are flattened onto y = 0, and camDirXZ is flattened the same way below, so
		// the angle is measured in the horizontal plane only.
		buildingPos.y = 0;
		camPos.y = 0;
		Vector3 dirXZ = (buildingPos - camPos);
		Vector3 camDirXZ = GLCameraTrans.forward;
		camDirXZ.y = 0;
        float targetAngle = -HomeOperationMgr.SignedAngleBetween(dirXZ, camDirXZ, Vector3.up, false);
		Logger.LogYellow("building degree " + targetAngle);
		
		// The value passed on is an absolute yaw: a current local yaw of 30 with a targetAngle of
		// 45 sends 75 to RotateCamera.
		float nowDegree = GLCameraTrans.localRotation.eulerAngles.y;
		HomeOperationMgr operationMgr = App.Game.LogicSceneMgr.OperationMgr as HomeOperationMgr;
		operationMgr.RotateCamera(nowDegree + targetAngle);
    }

    /// <summary>
    /// Of all building colliders hit within 1000 units, the nearest hit is picked, not the
    /// farthest. A ray that hits nothing selects nothing.
    /// </summary>
    public void SelectBuilding(UnityEngine.Ray ray)
    {
        HomeBuildingData target = null;
        float dis = 0;
        foreach (HomeBuildingData data in Buildings)
        {
            if (data != null && data.gameObject != null)
            {
                BoxCollider collider = data.gameObject.GetComponent<BoxCollider>();
                RaycastHit hit;
                if (collider != null && collider.Raycast(ray, out hit, 1000f))
                {
                    if (target == null || hit.distance < dis)
                    {
                        dis = hit.distance;
                        target = data;
                    }
                }
            }
        }
        if (target != null)
        {
            target.Selected();
        }
    }

    /// <summary>
    /// Every building's collider except the one on targetObj is disabled; nothing in this class
    /// enables them again.
    /// </summary>
    public void DisableBuildingColliders(GameObject targetObj)
    {
        foreach (HomeBuildingData data in Buildings)
        {
            if (data != null && data.gameObject != null)
            {
                BoxCollider collider = data.gameObject.GetComponent<BoxCollider>();
                if (collider.gameObject == targetObj)
                    continue;

                collider.enabled = false;
            }
        }
    }

    #region event handler

    /// <summary>
    /// Called once from Start; each building recomputes its locked/opened objects and its indicator
    /// from the current user data.
    /// </summary>
    public void RefreshBuildingStatus()
    {
        Buildings.ForEach(e =>
        {
            e.UpdateNameState();
            e.ShowIndicator();
        });
    }

    #endregion

	void Awake ()
	{
	    XDataHomeBuildingCenter data = GetComponent<XDataHomeBuildingCenter>();
        if (data != null)
        {
            this.enabled = data.enabled;
			// Buildings is rebuilt from the data component's objects, and EnsureComponent gives
			// each one a HomeBuildingData; BuildTrans keeps their transforms in the same order.
			Buildings = new List<HomeBuildingData>();
            foreach (GameObject obj in data.Buildings)
            {
                Buildings.Add(obj.EnsureComponent<HomeBuildingData>());
				BuildTrans.Add(obj.transform);
            }
            Names = data.Names;
            foreach (Transform name in Names)
            {
                GUIFrameBuilder.TransformLanguage(name.gameObject);
            }
			GlobalCamera = data.GlobalCamera;

            scale = data.scale;
            // namesLookCamera reads GLCameraTrans, which is assigned only here, so Start and
            // Update depend on the XDataHomeBuildingCenter component being present.
            GLCameraTrans = GlobalCamera.transform;
			// Because this seeds lastCameraPos with the current x, the call in Start returns
			// early, and the labels are first turned once the camera's x changes.
			lastCameraPos = GLCameraTrans.position.x;
        }
	}
}
