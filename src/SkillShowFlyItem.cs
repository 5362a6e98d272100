using UnityEngine;

/// <summary>
/// One skill-name banner of the battle screen: shows the hero's head and the skill name for a while,
/// then tells the battle wrapper its lane is free and removes itself.
/// </summary>
public class SkillShowFlyItem : MonoBehaviour
{
	private float timeLeft = 1.5f;
	private int leftRight;

	public void StartMove(string heroIcon, string skillName, int leftRight)
	{
		this.leftRight = leftRight;
		GetComponentInChildren<UISprite>().spriteName = heroIcon;
		GetComponentInChildren<UILabel>().text = skillName;
	}

	/// <summary>
	/// A newer name is waiting in the lane, so this one leaves sooner.
	/// </summary>
	public void ShortenTime()
	{
		timeLeft = Mathf.Min(timeLeft, 0.3f);
	}

	void Update()
	{
		timeLeft -= Time.deltaTime;
		if (timeLeft <= 0f)
		{
			SendMessageUpwards(leftRight == 1 ? "RemoveSkillNamesLeft" : (leftRight == 2 ? "RemoveSkillNamesRight" : "RemoveSkillNames"), GetInstanceID());
			Destroy(gameObject);
		}
	}
}
