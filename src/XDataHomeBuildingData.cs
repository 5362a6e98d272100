using UnityEngine;

/// <summary>
/// One town building's setup; HomeBuildingData copies it in Awake.
/// </summary>
public class XDataHomeBuildingData : MonoBehaviour
{
    public HomeBuildingType Type;

    public GameObject Indicator;

    public GameObject LockedObj;

    public GameObject OpendObj;

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
