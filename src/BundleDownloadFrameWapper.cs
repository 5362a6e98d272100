using UnityEngine;

/// <summary>
/// Wrapper of the bundle download screen: the bundles fetched against the total, the overall
/// progress and the list of what is fetched.
/// </summary>
public class BundleDownloadFrameWapper : MonoBehaviour
{
	public UILabel NumLabel;
	public UIProgressBar ProgressBar;
	public UILabel InfoLabel;
	private int total;

	void SetTotal(int total)
	{
		this.total = total;
	}

	public void StartDownloadBaseCheckSum()
	{
		SetNowNum(0, 0f);
	}

	public void SetNowNum(int now, float wholeProgress)
	{
		NumLabel.text = now + "/" + total;
		ProgressBar.value = wholeProgress;
	}

	public void SetTotalInfo(string info)
	{
		InfoLabel.text = info;
	}

	public void BundleDownloadFinish()
	{
		ProgressBar.value = 1f;
	}
}
