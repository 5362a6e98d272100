using UnityEngine;

/// <summary>
/// The town controller's setup as the scene holds it; HomeBuildingCenter copies it in Awake.
/// </summary>
public class XDataHomeBuildingCenter : MonoBehaviour
{
    public GameObject[] Buildings;

    public Transform[] Names;

    public Camera GlobalCamera;

    public float scale;

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
