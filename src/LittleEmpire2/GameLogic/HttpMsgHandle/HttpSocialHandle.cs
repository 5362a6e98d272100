/*
 * Handles social replies that arrive as a PBBaseMessage. Each handler that acts reads its own
 * typed payload from the message, checks commonResponse.success, and then either writes into the
 * shared DataSysFriends store or refreshes or opens a GUI frame. Frames are refreshed only when
 * GUIFrameMgr reports them active, except where a handler opens one itself. HandleFindUserResponse
 * is the one handler that still runs when its payload is null.
 */
using System.Collections.Generic;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using rpc;
using UnityEngine;

namespace LittleEmpire2.GameLogic.HttpMsgHandle
{
    /// <summary>
    /// Static handlers for friend, visit and player lookup replies.
    /// </summary>
    class HttpSocialHandle
    {
        public HttpSocialHandle()
        {

        }

        public static void HandleGetInviteListResponse(PBBaseMessage msg)
        {
        }

        /// <summary>
        /// Nothing from the gift list is stored here; a successful reply only redraws FriendsFrame,
        /// and only if that frame is already active.
        /// </summary>
        public static void HandleGetFriendGiftListResponse(PBBaseMessage msg)
        {
            Debug.Log("HandleGetFriendGiftListResponse");
            PBGetFriendGiftMessage resp = msg.getFriendGift;
            if (resp.commonResponse.success)
            {
                if (App.Game.GUIFrameMgr.IsActive(GUIFrameConstant.FriendsFrame))
                {
                    FriendsFrame.Instance.Refresh();
                }
            }
        }
       
        public static void HandleGetAroundPlayerListResponse(PBBaseMessage msg)
        {
            PBGetRandomUserMessage resp = msg.getRandomUser;
            if (resp.commonResponse.success)
            {
                DataSysFriends ds = App.Game.DataSysMgr.GetDataSys(DataSysConstant.DataSysFriends) as DataSysFriends;
                // Nearby players are replaced on every success. Add throws on a duplicate user id.
                ds.Players.Clear();
                // Each entry is keyed by the user's id, wrapped in a new AroundPlayerInfo.
                foreach (view.PBViewUserSimple user in resp.response.users)
                {
                    AroundPlayerInfo api = new AroundPlayerInfo();
                    api.User = user;
                    ds.Players.Add(api.User.id, api);
                }
                // If the finder is already open, it refreshes only when the list has players. If
                // it is closed, it opens even when the list is empty.
                if (App.Game.GUIFrameMgr.IsActive(GUIFrameConstant.FindFriendFrame))
                {
                    // Example: with the finder open and zero users returned, ds.Players is empty
                    // but no Refresh runs, so the frame keeps drawing the previous list until it
                    // next refreshes.
                    if (ds.Players.Count > 0)
                    {
                        FindFriendFrame.Instance.Refresh();
                    }
                }
                else
                {
                    App.Game.GUIFrameMgr.Active(GUIFrameConstant.FindFriendFrame);
                }
            }
        }

        /// <summary>
        /// A successful invite stores nothing here; it only redraws the finder when it is open, so
        /// the frame can reflect the change.
        /// </summary>
        public static void HandleAddFriendResponse(PBBaseMessage msg)
        {
            PBInviteFriendMessage resp = msg.inviteFriend;
            if (resp.commonResponse.success)
            {
                if (App.Game.GUIFrameMgr.IsActive(GUIFrameConstant.FindFriendFrame))
                {
                    FindFriendFrame.Instance.Refresh();
                }
            }
        }

        public static void HandleDeleteFriendResponse(PBBaseMessage msg)
        {
        }

        public static void HandleAddBlackListResponse(PBBaseMessage msg)
        {
        }

        public static void HandleRemoveFromBlackListResponse(PBBaseMessage msg)
        {
        }

        public static void HandleVisitUserResponse(PBBaseMessage msg)
        {
            PBVisitUserMessage resp = msg.visitUser;
            if (resp.commonResponse.success)
            {
                DataSysFriends ds = App.Game.DataSysMgr.GetDataSys(DataSysConstant.DataSysFriends) as DataSysFriends;
                // Visit data is stored before the hero frame is initialised, since the
                // initialisation reads these fields.
                ds.VisitUser = resp.response.user;
                ds.VisitArmyData = resp.response.armyData;
                ds.VisitArmyVersion = resp.response.version;
                // The visited user's sex is passed along with the army data and version, so
                // VisitUser must be set from the reply before this call.
                HeroToBattleFrame.Instance.InitOtherDatasWithArmyData(ds.VisitArmyData,ds.VisitArmyVersion, ds.VisitUser.sex);
                // Set after initialisation so the frame knows it shows another player's heroes.
                HeroToBattleFrame.Instance.ViewOthersHeros = true;

                // Cleared first so power values from an earlier visit are not kept.
                HeroToBattleFrame.Instance.PowerList.Clear();
                // Power values are appended in the order the reply lists them.
                HeroToBattleFrame.Instance.PowerList.AddRange(resp.response.powerList);

                App.Game.GUIFrameMgr.Active(GUIFrameConstant.HeroToBattleFrame);
            }
        }

        public static void HandleAgreeInviteResponse(PBBaseMessage msg)
        {
        }

        public static void HandleRejectInviteResponse(PBBaseMessage msg)
        {
        }

        public static void HandleHelpSpeedUpResponse(PBBaseMessage msg)
        {
        }

        /// <summary>
        /// The check lets a null payload through on purpose, so it reaches the null branch below; a
        /// non-null reply with success false is dropped silently.
        /// </summary>
        public static void HandleFindUserResponse(PBBaseMessage msg)
        {
            PBFindUserMessage resp = msg.findUser;
            if (resp == null || resp.commonResponse.success)
            {
                Debug.Log("HandleFindUserResponse");
                // Covers both a missing message and a message with no response body. Either way a
                // toast with text_1019 is shown and nothing opens.
                if (resp == null || resp.response == null)
                {
                    Debug.Log("HandleFindUserResponse is null!");
                    UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_1019"),0);
                    return;
                }
                // The frame's fields are filled before Active is called, so it opens already
                // holding this user's id and name.
                PlayerInteractionFrame pif = App.Game.GUIFrameMgr.GetFrame(GUIFrameConstant.PlayerInteractionFrame) as PlayerInteractionFrame;
                pif.UserId = resp.response.user.id;
                // UserType 1 is the value used for a player found by search.
                pif.UserType = 1;
                pif.Text = resp.response.user.name;
                App.Game.GUIFrameMgr.Active(GUIFrameConstant.PlayerInteractionFrame);
            }
        }

        public static void HandleExtendFriendResponse(PBBaseMessage msg)
        {
        }

        /// <summary>
        /// On success only the main UI values are updated; the reply's contents are not read here.
        /// </summary>
        public static void HandleChangeHeadIconResponse(PBBaseMessage msg)
        {
            PBChangeIconMessage resp = msg.changeIcon;
            if (resp.commonResponse.success)
            {
                MainUIFrame.Instance.UpdateMainUIValue();
            }
        }

        public static void HandleChangeSignResponse(PBBaseMessage msg)
        {
        }

        /// <summary>
        /// A successful gift operation redraws FriendsFrame only when it is open, in the same way
        /// as the gift list reply.
        /// </summary>
        public static void HandleOptFriendGiftResponse(PBBaseMessage msg)
        {
            PBFriendOptGiftMessage resp = msg.friendOptGift;
            if (resp.commonResponse.success)
            {
                if (App.Game.GUIFrameMgr.IsActive(GUIFrameConstant.FriendsFrame))
                {
                    FriendsFrame.Instance.Refresh();
                }
            }
        }

    }//class

}//end namespace
