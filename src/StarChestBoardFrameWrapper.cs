/*
 * Fills the star-chest reward board from StarChestBoardFrame's singleton state: instance ID,
 * reward index and board type. It looks up the chest config, spawns one item per reward in the
 * chosen reward list under the grid, and sets the title and confirm button for the board type.
 * Awake can take the references from an XDataStarChestBoardFrameWrapper.
 */
using UnityEngine;
using System.Collections.Generic;

using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.Conf;

public class StarChestBoardFrameWrapper : MonoBehaviour {
    public UILabel TitleLabel;

    public GameObject ConfirmBtnObj;
    public UILabel ConfirmBtnLabel;

    public GameObject ItemObj;
    public GameObject RewardGrid;

    public void RefreshUI () {
        int instanceID = StarChestBoardFrame.Instance.InstanceID;
        int rewardIndex = StarChestBoardFrame.Instance.Index;
        StarChestBoardFrame.Type boardType = StarChestBoardFrame.Instance.BoardType;

        // The dictionary indexer throws if the instance ID has no chest config.
        InstanceChestConfig chestConfig = LittleEmpire2.App.Game.ConfigureMgr.InstanceChestConfMgr.ChestConfigDict[instanceID];

        // An index outside the rewards range is logged and the board is left unfilled.
        if (rewardIndex < 0 || rewardIndex >= chestConfig.Rewards.Count)
        {
            Logger.LogRed("Index is out of rewards range.");
            return;
        }

        List<config.PBConfReward> rewardList = chestConfig.Rewards[rewardIndex];
        foreach (var reward in rewardList)
        {
            // New items are added under RewardGrid each call; the frame builds its view anew at
            // each opening.
            GameObject itemObj = NGUITools.AddChild(RewardGrid, ItemObj);
            itemObj.SetActive(true);
            LotteryItem TempItem = itemObj.GetComponent<LotteryItem>();
            TempItem.RefreshItemByGid(reward.type, reward.level, reward.count);

            // Colliders are disabled so that the reward icons can't be clicked.
            TempItem.GetComponent<BoxCollider>().enabled = false;
            itemObj.GetComponent<ItemFrame>().SetItem(reward.type, reward.level);
        }
        switch (boardType)
        {
            case StarChestBoardFrame.Type.Locked:
                TitleLabel.text = LittleEmpire2.MultilanguageMgr.GetMutiText("text_1408");
                ConfirmBtnObj.SetActive(true);
                ConfirmBtnLabel.text = LittleEmpire2.MultilanguageMgr.GetMutiText("text_13");
                break;

            // Obtain leaves the title label unchanged.
            case StarChestBoardFrame.Type.Obtain:
                ConfirmBtnObj.SetActive(true);
                ConfirmBtnLabel.text = LittleEmpire2.MultilanguageMgr.GetMutiText("text_1673");
                break;

            case StarChestBoardFrame.Type.WithDraw:
                // WithDraw hides the button but still sets its label.
                ConfirmBtnObj.SetActive(false);
                ConfirmBtnLabel.text = LittleEmpire2.MultilanguageMgr.GetMutiText("text_1804");
                break;
            default:
                break;
        }
    }

    void Awake()
    {
        XDataStarChestBoardFrameWrapper data = GetComponent<XDataStarChestBoardFrameWrapper>();
        if (data != null)
        {
            enabled = data.enabled;

            TitleLabel = data.TitleLabel;
            ConfirmBtnLabel = data.ConfirmBtnLabel;
            ItemObj = data.ItemObj;
            RewardGrid = data.RewardGrid;
            ConfirmBtnObj = data.ConfirmBtnObj;
        }
    }

}
