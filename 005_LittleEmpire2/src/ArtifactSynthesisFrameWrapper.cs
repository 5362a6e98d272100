using UnityEngine;

/// <summary>
/// Wrapper of the artifact synthesis screen; currentCombineGid is the artifact it opens on.
/// </summary>
public class ArtifactSynthesisFrameWrapper : MonoBehaviour
{
	public static int currentCombineGid;
}
