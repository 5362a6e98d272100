/*
 * Runs a wheel-spin activity found by its activity type. The labels show the cost, the rewards and
 * the counts from the rule chosen by how many spins the player has done. OnRoll checks the spin
 * limit and the currency, then sends a reward request. On reply it spins the turntable so the
 * arrow lands on the rank the server returned, then opens the reward frame. A rolling flag, shared
 * by the roll, data-change and disable paths, blocks a second roll and holds back label refreshes
 * during the spin. A coroutine refreshes the countdown every second.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.UnityEx;
using UnityEngine;
using Object = UnityEngine.Object;
using view;
using userconfigs;
using LittleEmpire2;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.GameLogic.UI.Utils;
using rpc;

// ReSharper disable once CheckNamespace
public class ShooterController : MonoBehaviour
{
    /// <summary>
    /// Matches both the activity config's type and the player's activity record.
    /// </summary>
    private const int ActivityConfigType = 1100;
    private const float CharacterScale = 4f;
    private const string ArrowResPath = "H_007_arrow";
    private const float ArrowScale = 300f;
    /// <summary>
    /// Turntable speed in degrees per second. The deceleration below is in degrees per second per
    /// second.
    /// </summary>
    private const float MaxAngular = 500f;
    private const float AngularDeccleration = 90f;
    private const float ShootAnimationPlayAheadDuration = 0.4f;
    private const float ShootDuration = 0.2f;
    /// <summary>
    /// The wheel has this many equal segments of 60 degrees each.
    /// </summary>
    private const int RankCount = 6;
    public XDataShooterController BaseType;
    private GameObject charObj;
    private GameObject arrowObj;
    private DataSysUser userData;
    private bool rolling;
    private UILabel countdownLabel;
    private GameObject rewardEffectObj;

    void Start()
    {
        rolling = false;
        var layer = UnityEngine.LayerMask.NameToLayer("GUI");

        // The arrow is loaded from Resources and moved, with its children, to the GUI layer. It is
        // scaled and then hidden until a shot.
        arrowObj = (GameObject)Instantiate(Resources.Load(ArrowResPath));
        arrowObj.SetLayerRecursively(layer);
        arrowObj.transform.parent = gameObject.transform;
        arrowObj.transform.ResetLocalTRS();
        arrowObj.transform.localRotation = Quaternion.Euler(0, -90, 0);
        arrowObj.transform.localScale = Vector3.one*ArrowScale;
        arrowObj.SetActive(false);
        RefreshUI();
    }

    void Awake()
    {
        BaseType = GetComponent<XDataShooterController>();

        if (BaseType!= null) // 避免在编辑状态或者没有XData的背景下出现错误
        {
            enabled = BaseType.enabled;
        }
    }

    void OnEnable()
    {
        // Cached once, so the same instance is unsubscribed in OnDisable.
        if (userData == null)
        {
            userData = (DataSysUser)App.Game.DataSysMgr.GetDataSys((int)LittleEmpire2.GameLogic.DataSystem.Define.DataSysType.User);
        }
        var frame = (ReceiveRewardFrame) App.Game.GUIFrameMgr.GetFrame((int)FrameType.ReceiveReward);
        // The labels refresh when the reward frame closes and when user data changes. Both
        // handlers are removed again in OnDisable.
        frame.OnClose += RefreshUI;
        userData.Change += OnDataChange;
        StartCoroutine(CountdownCoroutine());
    }

    void OnDisable()
    {
        // Cleared so that a disable during a spin doesn't leave rolls blocked after a re-enable.
        rolling = false;
        if (userData != null)
        {
            userData.Change -= OnDataChange;
        }
        if (App.Instance != null)
        {
            var frame = (ReceiveRewardFrame)App.Game.GUIFrameMgr.GetFrame((int)FrameType.ReceiveReward);
            frame.OnClose -= RefreshUI;
        }
    }

    public void SetCountdownLabel(UILabel countdownLabel)
    {
        this.countdownLabel = countdownLabel;
        UpdateCountdownUI();
    }

    public void SetRewardEffectObj(GameObject rewardEffectObject)
    {
        rewardEffectObj = rewardEffectObject;
    }

    private System.Collections.IEnumerator CountdownCoroutine()
    {
        while (true)
        {
            UpdateCountdownUI();
            yield return new WaitForSeconds(1f);
        }
    }

    private void UpdateCountdownUI()
    {
        var conf = GetConfig();

        if (conf != null)
        {
            // conf.endTime is divided by 1000 before conversion and then compared with UTC now.
            // For example, 1 day 2 h 5 min 3 s left passes 1, 2, 5, 3 to the format string.
            var utcEndTime = SysUtil.ServerLongToDateTime(conf.endTime / 1000);
            var utcNow = DateTime.UtcNow;
            var leftTime = utcEndTime - utcNow;
            var strCountdown = string.Format(MultilanguageMgr.GetMutiText("text_1985"), (int)leftTime.TotalDays, leftTime.Hours,
                leftTime.Minutes, leftTime.Seconds);
            BaseType.LeftTimeLabel.text = strCountdown;

            // The optional label set through SetCountdownLabel shows the same text.
            if (countdownLabel != null)
            {
                countdownLabel.text = strCountdown;
            }
        }
    }

    private void OnDataChange(DataSysUser userData)
    {
        // During a spin the labels keep their pre-roll values. The reward frame's OnClose
        // refreshes them afterwards.
        if (!rolling)
        {
            RefreshUI();
        }
    }

    private System.Collections.IEnumerator RollCoroutine(int rank, System.Action onFinish)
    {
        rolling = true;
        arrowObj.SetActive(false);

        // Resetting to identity makes the subtracted z angle 0. For example, rank 2 gives 1080 +
        // 360*3/6 - 15 = 1245 degrees of constant-speed spin, about 2.5 s at 500 deg/s.
        BaseType.Turntable.localRotation = Quaternion.identity;
        var targetRotation = 1080f + 360f * (rank + 1) / RankCount - BaseType.Turntable.localRotation.eulerAngles.z - 15f;
        
        // Detaches the arrow from the turntable it was parented to by the previous shot.
        arrowObj.transform.parent = gameObject.transform;

        var shootStartRotation = 200f;
        bool attackPlayed = false;

        while (true)
        {
            // 先快转
            var rotation = Mathf.Min(MaxAngular * Time.deltaTime, targetRotation);
            BaseType.Turntable.Rotate(0, 0, rotation);
            targetRotation -= rotation;

            // The character's attack animation starts when 200 degrees of the first phase are
            // left.
            if (!attackPlayed && targetRotation <= shootStartRotation && charObj != null)
            {
                charObj.GetComponent<Animator>().Play("attack");
                attackPlayed = true;
            }

            if (targetRotation <= 0)
                break;

            yield return null;
        }

        // The arrow flight runs alongside the slowing second phase.
        StartCoroutine(ShootCoroutine());

        // The second phase adds 1395 degrees. Starting at 500 and losing 90 per second, the speed
        // covers about (500² − 10²)/180 ≈ 1388 degrees before reaching the 10 deg/s floor, so the
        // wheel ends near that floor.
        const float ExtraRotation = 1395f;
        var totalRotation = ExtraRotation;

        float angular = MaxAngular;

        while (totalRotation > 0)
        {
            // The floor of 10 deg/s keeps the wheel turning, so the remaining rotation always
            // reaches zero.
            angular = Mathf.Max(angular, 10);
            var toRotate = Mathf.Min(angular * Time.deltaTime, totalRotation);
            BaseType.Turntable.Rotate(0, 0, toRotate);
            totalRotation -= toRotate;
            yield return null;
            angular -= AngularDeccleration * Time.deltaTime;
        }

        // Remaining part
        BaseType.Turntable.Rotate(0, 0, totalRotation);

        if (onFinish != null)
        {
            // onFinish runs before rolling is cleared.
            onFinish();
        }

        rolling = false;
    }

    private System.Collections.IEnumerator ShootCoroutine()
    {
        arrowObj.SetActive(true);

        float shootTime = 0;

        while (shootTime <= ShootDuration)
        {
            // Moves in world space from the start anchor to the end anchor over 0.2 s. t is
            // clamped so the last frame doesn't overshoot.
            var t = Mathf.Clamp01(shootTime/ShootDuration);
            arrowObj.transform.position = Vector3.Lerp(BaseType.ArrowStartAnchor.position, BaseType.ArrowEndAnchor.position, t);
            arrowObj.transform.rotation = Quaternion.Slerp(BaseType.ArrowStartAnchor.rotation, BaseType.ArrowEndAnchor.rotation, t);
            yield return null;
            shootTime += Time.deltaTime;
        }

        // Reparented so the arrow turns with the wheel for the rest of the spin.
        arrowObj.transform.parent = BaseType.Turntable;
    }

    private int GetRolledCount()
    {
        var rolledCount = 0;
        var activity = userData.GetActivity(ActivityConfigType);
        if (activity != null)
        {
            // value1 of the player's activity record is used as the spin count. It is 0 when there
            // is no record.
            rolledCount = activity.value1;
        }
        return rolledCount;
    }

    private PBActivityConf GetConfig()
    {
        DataSysUser dataUser = (DataSysUser)App.Game.DataSysMgr.GetDataSys((int)LittleEmpire2.GameLogic.DataSystem.Define.DataSysType.User);
        return dataUser.ActivityConfs.Find(e => e.type == ActivityConfigType);
    }

    private void RefreshUI()
    {
        var conf = GetConfig();
        if (conf != null)
        {
            var rolledCount = GetRolledCount();
            // The rule index is capped at the last rule; for example, 3 rules and 5 spins use rule
            // 2.
            var configIndex = Mathf.Min(rolledCount, conf.rules.Count - 1);

            Logger.Log("Configuration rules count: " + conf.rules.Count + " rewards: " + conf.rules[configIndex].value2);

            var cost = conf.rules[configIndex].value1;
            // value2 is a comma-separated reward list. For example, "10,20,50" fills up to three
            // labels and shows 50 as the maximum. Every entry must parse as an integer.
            var rewardsStr = conf.rules[configIndex].value2.Split(new[] { ',' });

            for (var i = 0; i < Mathf.Min(BaseType.RewardLabels.Length, rewardsStr.Length); i++)
            {
                BaseType.RewardLabels[i].text = rewardsStr[i];
            }

            BaseType.CostLabel.text = cost;

            BaseType.MaxGainLabel.text = rewardsStr.Select(e => int.Parse(e)).Max().ToString();
            var totalGain = 0;
            var activity = userData.GetActivity(ActivityConfigType);
            if (activity != null)
            {
                totalGain = activity.value2;
            }

            BaseType.TotalGainLabel.text = totalGain.ToString();

            // For example, 3 rules with 1 spin done leaves 2.
            BaseType.LeftCountLabel.text = (conf.rules.Count - rolledCount).ToString();

            BaseType.OwnMojoLabel.text = userData.ViewUser.mojo.ToString();
        }
        else
        {
            Logger.LogWarning("No activity configuration found of type: " + ActivityConfigType);
        }
    }

    public void OnRoll()
    {
        if (!rolling)
        {
            RefreshUI();

            var rolledCount = GetRolledCount();

            DataSysUser dataUser = (DataSysUser)LittleEmpire2.App.Game.DataSysMgr.GetDataSys((int)LittleEmpire2.GameLogic.DataSystem.Define.DataSysType.User);

            PBActivityConf actData = dataUser.ActivityConfs.Find(e => e.type == ActivityConfigType);

            // Uses the same capped index as RefreshUI. The cost string must parse as an integer.
            var configIndex = Mathf.Min(rolledCount, actData.rules.Count - 1);

            string cost = actData.rules[configIndex].value1;
            var costVal = int.Parse(cost);
            
            // 可以领取的次数
            if (rolledCount >= actData.rules.Count)
            {
                UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_1990"), 0);
            }
            // 魔晶不足
            else if (dataUser.ViewUser.mojo < costVal)
            {
                LittleEmpire2.GameLogic.UI.ShopFrame.Instance.DealInsufficientMojo();
            }
            else
            {
                // 发送领取消息
                rolling = true;

                // rolling was set just before this request, so further taps are ignored until the
                // spin ends or the request fails.
                LittleEmpire2.GameLogic.HttpMsgSender.HttpActivitySender.SendGetActivityReward(actData.id, 0,
                    delegate(PBBaseMessage req, PBBaseMessage resp)
                    {
                        // The server picks the rank, and the client only animates toward it.
                        var rank = resp.getActivityReward.response.otherParams.valueInt;

                        StartCoroutine(RollCoroutine(rank, delegate
                        {
                            var totalReward = resp.getActivityReward.response.reward.Find(e => e.type == 98000002 || e.type == 98000003);
                            // 触发粒子效果
                            if (rewardEffectObj != null)
                            {
                                // The effect object is activated and its child particle systems
                                // are played.
                                rewardEffectObj.SetActive(true);
                                var particles = rewardEffectObj.GetAllComponentsInChildren<ParticleSystem>();
                                foreach (var particle in particles)
                                {
                                    particle.Play();
                                }
                            }
              
							var frame = (ReceiveRewardFrame)(App.Game.GUIFrameMgr.GetFrame((int)FrameType.ReceiveReward));
                            // The response rewards are handed to the frame before it is activated.
                            frame.Rewards = resp.getActivityReward.response.reward;
                            arrowObj.SetActive(false);
                            App.Game.GUIFrameMgr.Active((int)FrameType.ReceiveReward);
                            App.SoundMgr.Play(AudioResources.reward, false, false, 1.0f);
                        }));
                    }, delegate (PBBaseMessage req, PBBaseMessage resp)
                    {
                        // A failed request releases the lock without any spin.
                        rolling = false;
                    });

            }
        }
    }

    public void OnClose()
    {
        // Destroys the whole NGUI root hierarchy that contains this object.
        Destroy(NGUITools.GetRoot(gameObject));
    }
}
