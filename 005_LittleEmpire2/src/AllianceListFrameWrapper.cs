using UnityEngine;

/// <summary>
/// Wrapper of the alliance list screen. IngoreOnce is set when the list was fetched just before the
/// screen opens, so that opening it asks for no list again.
/// </summary>
public class AllianceListFrameWrapper : MonoBehaviour
{
	public static bool IngoreOnce;
}
