using UnityEngine;

/// <summary>
/// Marks a level node of the adventure map, which XDataLevelEdge joins; it only registers itself.
/// </summary>
public class XDataLevelNode : MonoBehaviour
{
    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
