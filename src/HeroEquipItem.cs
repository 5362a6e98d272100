using UnityEngine;

/// <summary>
/// One equipment slot of the hero screen, with the effect played when its equipment is enhanced.
/// </summary>
public class HeroEquipItem : MonoBehaviour
{
	public GameObject GoEffect;
}
