// Stand-in for UIAtlas (NGUI): a sprite atlas; art is not loaded, so it only has a name.
using UnityEngine;

public class UIAtlas : MonoBehaviour
{
}
