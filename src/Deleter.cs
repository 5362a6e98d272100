using UnityEngine;

/// <summary>
/// Destroys its object DelayTime seconds after it starts.
/// </summary>
public class Deleter : MonoBehaviour
{
	public float DelayTime;

	void Start()
	{
		Invoke("Delete", DelayTime);
	}

	void Delete()
	{
		Destroy(gameObject);
	}
}
