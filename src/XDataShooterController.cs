using UnityEngine;

/// <summary>
/// The lucky wheel's labels and transforms, which ShooterController reads through BaseType.
/// </summary>
public class XDataShooterController : MonoBehaviour
{
    public Transform Turntable;

    public Transform ArrowStartAnchor;

    public Transform ArrowEndAnchor;

    public UILabel LeftTimeLabel;

    public UILabel CostLabel;

    public UILabel MaxGainLabel;

    public UILabel TotalGainLabel;

    public UILabel LeftCountLabel;

    public UILabel OwnMojoLabel;

    public UILabel[] RewardLabels;

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
