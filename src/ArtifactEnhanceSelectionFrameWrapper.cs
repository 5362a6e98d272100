using UnityEngine;

/// <summary>
/// Behaviour with empty Start and Update; adding it to an object changes nothing at runtime.
/// </summary>
public class ArtifactEnhanceSelectionFrameWrapper : MonoBehaviour
{
    // Use this for initialization
    void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
	}
}
