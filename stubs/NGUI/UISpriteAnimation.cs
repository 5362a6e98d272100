// Stand-in for UISpriteAnimation (NGUI): a sprite animation; nothing is drawn.
using UnityEngine;

public class UISpriteAnimation : MonoBehaviour
{
}
