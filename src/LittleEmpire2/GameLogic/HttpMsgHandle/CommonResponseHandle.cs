/*
 * Applies a server PBCommonResponse to the client's local game state. That state is the self
 * user's data system, the other data systems reached through App.Game.DataSysMgr, and any open UI
 * frames. Handle is the entry point and does nothing unless execute is true. It works in a fixed
 * order: created records and the player level first, then updates, deletes, mail IDs,
 * notifications, store, activity and time-zone settings, then the rest of the city view, and last
 * the game and chat server addresses. Most parts apply only when their field is non-null or
 * flagged as present, so an absent part leaves the local value unchanged. Many lists are cleared
 * and refilled rather than merged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using view;
using rpc;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using com.zenmera.highlord;
using LittleEmpire2.GameLogic.GameEvent;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.Chart;
using Guide;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.UI.SmallTip;
using LittleEmpire2.GameLogic.Controller;
using config;
using userconfigs;

namespace LittleEmpire2.GameLogic.HttpMsgHandle
{
    /// <summary>
    /// Holds only static members, so every call shares the same flag and serializer, and nothing
    /// needs to be constructed first.
    /// </summary>
    class CommonResponseHandle
    {
        /// <summary>
        /// Gates the newbie-guide handling further down; while it is true, a user guide with START
        /// status in the response can prepare and activate a guide.
        /// </summary>
        static bool NEWBIEGUIDE = true;
        public static com.zenmera.highlord.ConfigSerializer configSerializer = new com.zenmera.highlord.ConfigSerializer();
        /// <summary>
        /// The execute argument is not read; this overload always applies the response by
        /// forwarding with execute set to true.
        /// </summary>
        public static void Handle(bool execute, PBCommonResponse response)
        {
            Handle(response, true);//  这个方法已弃用，这里为了兼容
        }
        /// <summary>
        /// execute defaults to false, so a call that passes only the response returns without
        /// changing anything; callers must pass true to apply it.
        /// </summary>
        public static void Handle(PBCommonResponse response, bool execute = false)
        {
            if (execute)
            {
                if (response == null) return;

                // dataSysUser is the self-user data system and is the target of most writes below;
                // its ViewUser is the local copy that city data is merged into.
                DataSysUser dataSysUser = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_SELFUSER) as DataSysUser;
                // Created records are applied first, before the level check and before updates and
                // deletes.
                if (response.create != null)
                {
                    dataSysUser.UpdateCreates(response.create);
                }
                if (response.city != null)
                {
                    PBViewUser localUser = dataSysUser.ViewUser;
                    PBViewUser data = response.city;
                    // Only the level is read from the city view at this point; every other city
                    // field is applied later, after updates, deletes, mail IDs and notifications
                    // have been handled.
                    if (data.levelSpecified)
                    {
                        DataSysUser dataUser = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_SELFUSER) as DataSysUser;
                        // The first specified level after LevelInit is cleared is taken as-is,
                        // even if it is lower than the local value, and it triggers no building
                        // refresh or analytics event.
                        if (!dataUser.LevelInit)
                        {
                            localUser.level = data.level;
                            dataUser.LevelInit = true;
                            // 老的升级功能会用这个，现在已经弃用，不过这里要暂时保留
                            PlayerUpgradeFrame.heroNewLv = localUser.level;
                        }
                        else if (data.level > localUser.level)
                        {
                            // After the first level has been taken, the level only moves up: an
                            // equal or lower server level is ignored. For example, local 4 and
                            // server 5 stores 5, rebuilds building-create info and sends the
                            // level-5 event.
                            localUser.level = data.level;
                            DataSysBuildingCreate dsBuildingCreate = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_BUILDINGCREATE) as DataSysBuildingCreate;
                            // Building-create info is rebuilt on each level rise, as what can be
                            // built is read again after the new level is stored.
                            dsBuildingCreate.InitBuildingCreateInfo();

                            // Only levels 2, 5, 9, 17 and 29 send an analytics event, and only the
                            // final level is checked, so a jump from 3 straight to 6 sends none.
                            switch (data.level)
                            {
                                case 2:
                                    DataAnalyzeSender.SendCustEvent(DataAnalyzeEvent.Event.CITY_UPGRADE_LEVEL_SUCCESS_2);
                                    break;
                                case 5:
                                    DataAnalyzeSender.SendCustEvent(DataAnalyzeEvent.Event.CITY_UPGRADE_LEVEL_SUCCESS_5);
                                    break;
                                case 9:
                                    DataAnalyzeSender.SendCustEvent(DataAnalyzeEvent.Event.CITY_UPGRADE_LEVEL_SUCCESS_9);
                                    break;
                                case 17:
                                    DataAnalyzeSender.SendCustEvent(DataAnalyzeEvent.Event.CITY_UPGRADE_LEVEL_SUCCESS_17);
                                    break;
                                case 29:
                                    DataAnalyzeSender.SendCustEvent(DataAnalyzeEvent.Event.CITY_UPGRADE_LEVEL_SUCCESS_29);
                                    break;
                            }
                        }
                    }
                }

                // Updates are applied before deletes, so if both touch the same record, the delete
                // runs last.
                if (response.update != null)
                {
                    dataSysUser.UpdateUpdates(response.update);
                }

                if (response.delete != null)
                {
                    dataSysUser.UpdateDeletes(response.delete);
                }
                // Mail IDs are handled here for every executed response, whether or not it carries
                // a city view.
                TryParseMailIDs(response);

				// A null or empty notification list skips all notice handling, so no dialog opens.
				if (response.notifications != null && response.notifications.Count > 0)
                {
					List<PBViewNotification> alertMessages = new List<PBViewNotification>();
					List<PBViewNotification> afterLoginMessages = new List<PBViewNotification>();


                    // Each notification goes into exactly one of the two lists: alliance
                    // after-login messages are held for later, and all other types are shown now.
                    foreach (PBViewNotification msg in response.notifications)
                    {
						if (msg.type == (int)MessageType.ALLIANCEAFTERLOGIN)
						{
							afterLoginMessages.Add(msg);
						}
						else
						{
							alertMessages.Add(msg);
						}
                    }

                    if (alertMessages.Count > 0)
                    {
						// All immediate notices are passed in one call, not one dialog per
						// message.
						ServerNoticeFrame.Instance.ShowDescriptionDialog(alertMessages);
                    }

					if (afterLoginMessages.Count > 0)
					{
						ServerNoticeFrame.Instance.SetAfterLoginNotice(afterLoginMessages);
					}
                }

                // The activation-code flag changes only when the server marks it present;
                // otherwise the previous value stays.
                if (response.hasActivationCodeSpecified)
                {
                    dataSysUser.hasActivationCode = response.hasActivationCode;
                }


                // CanBuyDiamond is static on DataSysUser and changes only when hasMojoConf is
                // specified. True enables buying; false disables it; an unspecified flag leaves it
                // as it was.
                if (response.hasMojoConfSpecified)
                {
                    if (response.hasMojoConf)
                    {
                        DataSysUser.CanBuyDiamond = true;
                        // When purchasing is allowed but mojoConfs is null, CanBuyDiamond is still
                        // set to true while the stored price configs, product IDs and third-party
                        // products are left as they were.
                        if (response.mojoConfs != null)
                        {
                            // The stored price configs are replaced as a whole, not merged with
                            // earlier ones.
                            dataSysUser.MojoConfs.Clear();
                            dataSysUser.MojoConfs.AddRange(response.mojoConfs);

                            List<string> ids = new List<string>();
                            // Product IDs come from the prices of the first config in the list
                            // only; other configs in mojoConfs are stored but not queried.
                            foreach (PBMojoPriceConf e in response.mojoConfs[0].prices)
                            {
                                ids.Add(e.itemId);
                            }
                            // The IDs are joined with commas for a single lookup, so item IDs "a"
                            // and "b" become "a,b".
                            string pids = string.Join(",", ids.ToArray());
                            ChannelDockingManager.Instance.GetProductId(pids);
                            // The third-party config is assigned even when it is null, which
                            // clears any previously stored one.
                            dataSysUser.ThirdPartyMojoConf = response.thirdPartyMojoConf;
                            
                            if (response.thirdPartyMojoConf != null)
                            {
                                // Each third-party price becomes a product entry added to
                                // ProductInfoManager; nothing is cleared first at this point.
                                foreach (PBMojoPriceConf priceConf in response.thirdPartyMojoConf.prices)
                                {
                                    ProductInfoManager.ProductInfo product = new ProductInfoManager.ProductInfo();

                                    product.ProductId = priceConf.itemId;
                                    // Both price strings come from the USD price. A usdPrice of
                                    // 4.99 gives productPrice "4.99" and PriceLocale "4.99$".
                                    product.productPrice = priceConf.usdPrice.ToString();
                                    product.PriceLocale = priceConf.usdPrice + "$";
                                    product.payMethod = priceConf.payMethod;
                                    product.paySubMethod = priceConf.paySubmethod;
                                    product.currencyCode = priceConf.currencyCode;
                                    product.amount = priceConf.amount.ToString();
                                    UnityEngine.Debug.Log("===========priceConf:" + product.ProductId + " payMethod:" + product.payMethod + " sub:" +product.paySubMethod + " amount:" + product.amount);
                                    ProductInfoManager.Instance.Add(product);
                                }
                            }
                        }
                    }
                    else
                    {
                        DataSysUser.CanBuyDiamond = false;
                    }
                }

                // Activity configs are replaced only when the flag is set and the list is
                // non-null; both are required.
                if (response.hasActConf && response.activityConfs != null)
                {
                    dataSysUser.ActivityConfs.Clear();
                    dataSysUser.ActivityConfs.AddRange(response.activityConfs);
                }


                // The mystery summon config is replaced by reference only when flagged and
                // present.
                if (response.hasMysterSummon && response.mysterySummon != null)
                {
                    dataSysUser.MysteryConfs = response.mysterySummon;
                }

                if (response.offsetInMinuteSpecified)
                {
                    // The local offset comes from the device time zone at the current UTC time, so
                    // daylight saving in effect now is included.
                    TimeSpan offset = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.UtcNow);
                    int localOffset = offset.Hours * 60 + offset.Minutes;
                    // offsetInMinute stores the device offset minus the server offset, in minutes.
                    // For a device at UTC+8 (480) and a server value of 60, it stores 420. A
                    // device at UTC-5:30 gives -300 + -30 = -330 before subtracting.
                    dataSysUser.offsetInMinute = localOffset - response.offsetInMinute;
                    UnityEngine.Debug.Log("--> dataUser.offsetInMinute:" + dataSysUser.offsetInMinute);
                }


                // Second pass over the city view: everything but the level, which was handled
                // before updates and deletes.
                if (response.city != null)
                {
                    PBViewUser localUser = dataSysUser.ViewUser;
                    PBViewUser data = response.city;

                    // Runes are replaced whenever the user-rune flag is set; an empty list then
                    // clears them.
                    if (data.hasUserRune)
                    {
                        localUser.runes.Clear();
                        localUser.runes.AddRange(data.runes);
                    }
                    if (data.crusadeCoinSpecified)
                    {
                        localUser.crusadeCoin = data.crusadeCoin;
                    }
                    if (data.dailyElitInstanceCountSpecified)
                    {
                        localUser.dailyElitInstanceCount = data.dailyElitInstanceCount;
                    }
                    // An alliance object is created locally on first use, so the writes below have
                    // a target even when the user had none before.
                    if (data.alliance != null)
                    {
                        if (localUser.alliance == null)
                        {
                            localUser.alliance = new PBViewAlliance();
                            Logger.LogCyan("new PBViewAlliance");
                        }
                        // While the user is in an alliance, the summary is overwritten only if the
                        // server sent one; otherwise the previous summary is kept.
                        if (data.alliance.userHasAlliance)
                        {
                            if (data.alliance.allianceSimple != null)
                            {
                                localUser.alliance.allianceSimple = data.alliance.allianceSimple;
                            }
                            // The war-status icon reads the local summary after the merge, which
                            // may be the one kept from earlier if the server sent none.
                            App.Game.LogicSceneMgr.SetAllianceStateIcon(localUser.alliance.allianceSimple.warStatus);
                        }
                        else
                        {
                            // Leaving or having no alliance clears the summary, but applicants and
                            // members below are still processed from the same payload.
                            localUser.alliance.allianceSimple = null;
                            Logger.LogCyan("clear allianceSimple, userHasAllianceSpecified:" + data.alliance.userHasAllianceSpecified);
                        }

                        // Here and in the blocks that follow, a Specified flag paired with its has
                        // flag means the server sent the full list. The local list is then cleared
                        // and refilled; otherwise the local list is kept unchanged.
                        if (data.alliance.hasAppsSpecified && data.alliance.hasApps)
                        {
                            localUser.alliance.applicant.Clear();
                            localUser.alliance.applicant.AddRange(data.alliance.applicant);
                        }

                        if (data.alliance.hasMembersSpecified && data.alliance.hasMembers)
                        {
                            localUser.alliance.members.Clear();
                            localUser.alliance.members.AddRange(data.alliance.members);
                        }
                    }

                    // The user's own alliance applications are replaced only when both flags say
                    // the list was sent.
                    if (data.hasAllianceApplicantSpecified && data.hasAllianceApplicant)
                    {
                        localUser.userAppAlliance.Clear();
                        localUser.userAppAlliance.AddRange(data.userAppAlliance);
                    }

                    // Activity is replaced only when flagged and non-null.
                    if (response.city.hasActivity && response.city.activity != null)
                    {
                        localUser.activity.Clear();
                        localUser.activity.AddRange(data.activity);
                    }

                    // Each Specified check from here copies one scalar, so a field the server
                    // leaves out keeps its local value.
                    if (data.monthCardDaysSpecified)
                    {
                        localUser.monthCardDays = data.monthCardDays;
                    }

                    if (data.monthCardLiteDaysSpecified)
                    {
                        localUser.monthCardLiteDays = data.monthCardLiteDays;
                    }

                    if (data.wallHpSpecified)
                    {
                        localUser.wallHp = data.wallHp;
                    }

                    if (data.mysteryCoinSpecified)
                    {
                        localUser.mysteryCoin = data.mysteryCoin;
                    }

                    if (data.equipStoneSpecified)
                    {
                        localUser.equipStone = data.equipStone;
                    }

                    if (data.crusade != null)
                    {
                        localUser.crusade = data.crusade;
                    }

                    // Altar points and techs update separately. The tech list is replaced only
                    // when both of its flags are set, and the points copy when specified.
                    if (data.altar != null)
                    {
                        if (data.altar.sacrificePointSpecified)
                        {
                            localUser.altar.sacrificePoint = data.altar.sacrificePoint;
                        }

                        if (data.altar.hasTechsSpecified && data.altar.hasTechs)
                        {
                            localUser.altar.techs.Clear();
                            localUser.altar.techs.AddRange(response.city.altar.techs);
                        }

                    }

                    // Tech levels are replaced when the tech part has its key specified, not on a
                    // separate has flag.
                    if (data.tech != null && data.tech.keySpecified)
                    {
                        localUser.tech.techLevel.Clear();
                        localUser.tech.techLevel.AddRange(data.tech.techLevel);
                    }
                    if (data.loopReward != null)
                    {
                        localUser.loopReward = data.loopReward;
                    }
                    // Layout heroes are replaced only when the list is non-null and its flag is
                    // set.
                    if (data.layoutHeros != null && data.hasLayoutHero)
                    {
                        localUser.layoutHeros.Clear();
                        localUser.layoutHeros.AddRange(data.layoutHeros);
                    }
                    // A null or empty pattern list leaves the previous pattern and helper data
                    // unchanged. A non-empty one replaces the pattern and rebuilds the party-task
                    // helper data from it.
                    if (data.newerTaskPattern != null && data.newerTaskPattern.Count > 0)
                    {
                        localUser.newerTaskPattern.Clear();
                        localUser.newerTaskPattern.AddRange(data.newerTaskPattern);
                        DataSysTaskList dataTask = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_TASK) as DataSysTaskList;
                        dataTask.BuildServerPartyTaskHelperData();
                    }
                    // The newer-task dictionary is rebuilt keyed by gid. Because it uses the
                    // indexer, a later task with the same gid overwrites an earlier one, unlike
                    // the task lists below where the first entry wins. Indicator data is rebuilt
                    // after the loop.
                    if (data.hasNewerTask)
                    {
                        DataSysTaskList dataTask = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_TASK) as DataSysTaskList;
                        dataTask.ServerPartyTaskViewDic.Clear();
                        foreach (PBViewUserNewerTask task in data.newerTasks)
                        {
                            dataTask.ServerPartyTaskViewDic[task.gid] = task;
                        }
                        dataTask.RebuildIndicatorData();
                    }
                    // The task data system keeps the same server-attribute object that is also
                    // stored on the local user just below.
                    if (data.userServerAttr != null)
                    {
                            DataSysTaskList dataTask = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_TASK) as DataSysTaskList;
                            dataTask.OpenServerAtt = data.userServerAttr;
                    }
                    if (data.userServerAttr != null)
                    {
                        localUser.userServerAttr = data.userServerAttr;
                        DataSysTaskList dataTask = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_TASK) as DataSysTaskList;
                        // Left times from the server are turned into absolute end times in
                        // seconds: current milliseconds / 1000 plus the left time. For example,
                        // 1,000,000,000 ms now and 3600 left gives 1,003,600.
                        dataTask.NewerTaskActiveEndTime = (long)(SysUtil.currentTimeMillis() / 1000d) + localUser.userServerAttr.newerTaskActiveLeftTime;
                        dataTask.NewerTaskGotRewardEndTime = (long)(SysUtil.currentTimeMillis() / 1000d) + localUser.userServerAttr.newerTaskGotRewardLeftTime;
                    }

                    // The arena view is replaced and its reward countdown is copied into the
                    // battle-list data system.
                    if (data.arena != null)
                    {
                        localUser.arena = data.arena;
                        DataSysBattleList dataBattle = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_BATTLELIST) as DataSysBattleList;
                        dataBattle.RewardLeftTime = data.arena.rewardLeftTime;
                    }

                    if (data.allianceMember != null)
                    {
                        localUser.allianceMember = data.allianceMember;
                    }

                    // The army key and lists merge according to their flags, and the warrior data
                    // system is then given the local army whenever an army part was present, even
                    // if no field in it changed.
                    if (data.army != null)
                    {
                        if (data.army.keySpecified)
                        {
                            localUser.army.key = data.army.key;
                        }
                        if (data.army.hasSoldierLevelSpecified && data.army.hasSoldierLevel)
                        {
                            localUser.army.soldierLevel.Clear();
                            localUser.army.soldierLevel.AddRange(data.army.soldierLevel);
                        }
                        if (data.army.hasSoldiersSpecified && data.army.hasSoldiers)
                        {
                            localUser.army.soldiers.Clear();
                            localUser.army.soldiers.AddRange(data.army.soldiers);
                        }

                        DataSysWarrior dsWarrior = (App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_WARRIOR) as DataSysWarrior);
                        dsWarrior.SetArmy(localUser.army);
                    }

                    // Invited users are rebuilt into a dictionary keyed by user id; duplicate ids
                    // keep the first entry.
                    if (data.hasFriendsInvite)
                    {
                        DataSysFriends dsFriends = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_FRIENDS) as DataSysFriends;
                        dsFriends.InviteUsers.Clear();
                        foreach (PBViewUserSimple simpleUser in data.inviteUsers)
                        {
                            InviteUserInfo userInfo = new InviteUserInfo();
                            userInfo.User = simpleUser;
                            if (!dsFriends.InviteUsers.ContainsKey(userInfo.User.id))
                            {
                                dsFriends.InviteUsers.Add(userInfo.User.id, userInfo);
                            }
                        }
                    }

                    // A null or empty hero-skill list keeps the previous skills; a non-empty one
                    // replaces them.
                    if (data.heroSkill != null && data.heroSkill.Count > 0)
                    {
                        Logger.LogYellow("heroskill : " + data.heroSkill.Count);
                        localUser.heroSkill.Clear();
                        localUser.heroSkill.AddRange(data.heroSkill);
                    }

                    if (data.destiny != null)
                    {
                        Logger.LogYellow("Destiny: " + data.destiny.userId + ", " + data.destiny.level + ", " + data.destiny.battleStar);
                        localUser.destiny = data.destiny;
                    }

                    // Friends are rebuilt from scratch, first entry per id wins.
                    if (data.hasFriends)
                    {
                        DataSysFriends dsFriends = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_FRIENDS) as DataSysFriends;
                        dsFriends.Friends.Clear();
                        foreach (PBViewUserSimple simpleUser in data.friends)
                        {
                            FriendInfo friendInfo = new FriendInfo();
                            friendInfo.User = simpleUser;
                            if (!dsFriends.Friends.ContainsKey(friendInfo.User.id))
                            {
                                dsFriends.Friends.Add(friendInfo.User.id, friendInfo);
                            }
                        }
                    }

                    // Friend relations are merged one entry at a time through
                    // UpdateFriendRelation; nothing is cleared first, unlike the friend list
                    // above.
                    if (data.friendRelation != null && data.friendRelation.Count != 0)
                    {
                        DataSysFriends dsFriends = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_FRIENDS) as DataSysFriends;
                        foreach (PBViewFriendRelation friendShip in data.friendRelation)
                        {
                            dsFriends.UpdateFriendRelation(friendShip);
                        }
                    }

                    // Gifts are rebuilt keyed by the sending friend's id, so each friend holds at
                    // most one gift entry, and the first one listed wins.
                    if (data.hasGift)
                    {
                        DataSysFriends dsFriends = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_FRIENDS) as DataSysFriends;
                        dsFriends.PowerList.Clear();
                        foreach (PBViewFriendGift gift in data.gifts)
                        {
                            PowerFriendInfo friendInfo = new PowerFriendInfo();
                            friendInfo.Gift = gift;
                            if (!dsFriends.PowerList.ContainsKey(friendInfo.Gift.friendId))
                            {
                                dsFriends.PowerList.Add(friendInfo.Gift.friendId, friendInfo);
                            }
                        }
                    }

                    if (data.raidPalace != null)
                    {
                        localUser.raidPalace = data.raidPalace;
                        Logger.LogYellow("LocalUser.raidPalace wave: " + localUser.raidPalace.waveCount);
                    }

                    // Guide data is logged and acted on only while NEWBIEGUIDE is true.
                    if (data.userGuide != null && NEWBIEGUIDE)
                    {
                        Logger.LogRed("user guide gid: " + data.userGuide.guideGid + " st: " + data.userGuide.status + " login: " + data.userGuide.isLogin);
                        // Only a guide in START status does anything here; other statuses are
                        // logged but not acted on.
                        if (data.userGuide.status == PBViewUserGuide.PBGuideStatus.START)
                        {
                            // The current guide id is set before the config lookup, so it changes
                            // even when no config exists for that gid.
                            PlayerUpgradeFrame.Instance.CurrentGuideId = data.userGuide.guideGid;
                            config.PBGuideConf gc = App.Game.ConfigureMgr.GetGuideConf(data.userGuide.guideGid);
                            // Without a guide config, nothing is prepared or activated. With one,
                            // the guide detail is chosen by whether this is a login, and the guide
                            // is prepared before being activated.
                            if (gc != null)
                            {
                                GuideManager.Instance().PrepareGuideJson(data.userGuide.guideGid, gc.GetGuideDetail(data.userGuide.isLogin), (GuideSum.Type)gc.guideType);
                                GuideManager.Instance().ActiveGuide();
                            }
                        }

                    }

                    // Normal tasks are rebuilt keyed by taskGid, and the first entry wins. An
                    // empty or null list leaves the old tasks in place.
                    if (data.tasks != null && data.tasks.Count > 0)
                    {
                        DataSysTaskList dataTask = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_TASK) as DataSysTaskList;
                        dataTask.TaskDic.Clear();
                        foreach (PBViewUserTask task in data.tasks)
                        {
                            TaskInfo taskInfo = new TaskInfo();
                            taskInfo.Task = task;
                            taskInfo.TaskType = TaskInfo.NORMAL_TASK;
                            if (!dataTask.TaskDic.ContainsKey(task.taskGid))
                            {
                                dataTask.TaskDic.Add(task.taskGid, taskInfo);
                            }
                        }

                        // After tasks change, the main UI values are refreshed and an indicator
                        // event is sent. The map frames refresh their indicators only when they
                        // are active.
                        MainUIFrame.Instance.UpdateMainUIValue();
                        App.Game.EventMgr.SendEvent(new NorGameEvent("UpdateAdvTaskIndicator"));

                        if (App.Game.GUIFrameMgr.IsActive(GuiFrameConfig.GUIFrame.BigMapFrame))
                            BigMapFrame.Instance.CallWapperFunction("RefreshIndictor");
                        if (App.Game.GUIFrameMgr.IsActive(GuiFrameConfig.GUIFrame.InstanceMapFrame))
                            InstanceMapFrame.Instance.CallWapperFunction("RefreshIndictor");
                    }
                    // Daily tasks are rebuilt the same way in their own dictionary, with the first
                    // entry per taskGid kept. No map frames are refreshed for them.
                    if (data.dailytasks != null && data.dailytasks.Count > 0)
                    {
                        DataSysTaskList dataTask = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_TASK) as DataSysTaskList;
                        dataTask.DailyTaskDic.Clear();
                        foreach (PBViewUserDailyTask task in data.dailytasks)
                        {
                            TaskInfo taskInfo = new TaskInfo();
                            taskInfo.DailyTask = task;
                            taskInfo.TaskType = TaskInfo.DAILY_TASK;
                            if (!dataTask.DailyTaskDic.ContainsKey(task.taskGid))
                            {
                                dataTask.DailyTaskDic.Add(task.taskGid, taskInfo);
                            }
                        }

                        MainUIFrame.Instance.UpdateMainUIValue();
                        App.Game.EventMgr.SendEvent(new NorGameEvent("UpdateAdvTaskIndicator"));
                    }

                    // Arena and grab revenge data sit in the same data system but are cleared and
                    // rebuilt separately by type, so one flag does not affect the other list.
                    if (data.hasPVPRevenge)
                    {
                        DataSysRevenge dataRevenge = (DataSysRevenge)App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_REVENGE);
                        dataRevenge.ClearArenaRevengeData();
                        dataRevenge.CreateData(data.pvpRevengeList, DataSysRevenge.RevengeBattleType.Arena);
                    }

                    if (data.hasGrabRevenge)
                    {
                        DataSysRevenge grabRevenge = (DataSysRevenge)App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_REVENGE);
                        grabRevenge.ClearGrabRevengeData();
                        grabRevenge.CreateData(data.grabRevengeList, DataSysRevenge.RevengeBattleType.Grab);
                    }

                    // A toast appears only when a local VIP record already exists and the new
                    // level is higher; the very first VIP record produces none.
                    if (data.vip != null)
                    {
                        if (localUser.vip != null && localUser.vip.vipLevel < data.vip.vipLevel)
                        {
                            string tipInfo = MultilanguageMgr.GetMutiText("text_979");
                            string kyeWord = "{0}";
                            string realWord = string.Empty;
                            // The "{0}" placeholder in the localized text is replaced with the new
                            // level plus one. A new vipLevel of 3 shows "4".
                            realWord = (data.vip.vipLevel + 1).ToString();
                            UICommon.ShowToast(tipInfo.Replace(kyeWord, realWord), 0);
                        }

                        localUser.vip = data.vip;

                        // The two diamond-buying frames refresh only when active, so they show the
                        // new VIP data at once.
                        if (App.Game.GUIFrameMgr.IsActive(GuiFrameConfig.GUIFrame.BuyDiamondFrame))
                        {
                            BuyDiamondFrame.Instance.Refresh();
                        }
                        if (App.Game.GUIFrameMgr.IsActive(GuiFrameConfig.GUIFrame.BuyDiamond2Frame))
                        {
                            BuyDiamond2Frame.Instance.Refresh();
                        }
                    }

                    if (data.hasActivitySpecified)
                    {
                        localUser.hasActivity = data.hasActivity;
                    }


                    if (data.helpUserInfo != null)
                    {
                        localUser.helpUserInfo = data.helpUserInfo;
                    }

                    // Buildings are replaced on the user view and copied into the building data
                    // system's list, so both hold the same entries.
                    if (data.hasBuildingsSpecified && data.hasBuildings)
                    {
                        localUser.buildings.Clear();
                        localUser.buildings.AddRange(data.buildings);

                        // 换缓存
                        DataSysBuildings dsBuild = (App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_BUILDING) as DataSysBuildings);
                        dsBuild.BuildList.Clear();
                        dsBuild.BuildList.AddRange(localUser.buildings);
                    }

                    // Heroes, soul fragments, equips and gems are each handed on to their data
                    // system after the local list is replaced, so those caches follow the view.
                    if (data.hasHeroesSpecified && data.hasHeroes)
                    {
                        localUser.heroes.Clear();
                        localUser.heroes.AddRange(data.heroes);
                        DataSysWarrior dsWarrior = (App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_WARRIOR) as DataSysWarrior);
                        dsWarrior.UpdateHeros(localUser.heroes);
                    }

                    if (data.hasEquipFragmentSpecified && data.hasEquipFragment)
                    {
                        localUser.equipFragments.Clear();
                        localUser.equipFragments.AddRange(data.equipFragments);
                    }

                    if (data.hasSoulFragmentsSpecified && data.hasSoulFragments)
                    {
                        localUser.soulFragments.Clear();
                        localUser.soulFragments.AddRange(data.soulFragments);
                        DataSysWarrior dsWarrior = (App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_WARRIOR) as DataSysWarrior);
                        dsWarrior.UpdateSouls(localUser.soulFragments);
                    }

                    if (data.hasEquipsSpecified && data.hasEquips)
                    {
                        localUser.equips.Clear();
                        localUser.equips.AddRange(data.equips);
                        DataSysItem dsItem = (App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_ITEM) as DataSysItem);
                        dsItem.UpdateEquips(localUser.equips);
                    }

                    if (data.hasGemsSpecified && data.hasGems)
                    {
                        localUser.gem.Clear();
                        localUser.gem.AddRange(data.gem);
                        DataSysItem dsItem = (App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_ITEM) as DataSysItem);
                        dsItem.UpdateGems(localUser.gem);

                    }

                    if (data.hasGemFragmentSpecified && data.hasGemFragment)
                    {
                        localUser.gemFragment.Clear();
                        localUser.gemFragment.AddRange(data.gemFragment);
                    }

                    if (data.hasItemsSpecified && data.hasItems)
                    {
                        localUser.items.Clear();
                        // Items whose GetConf returns null are removed from the incoming list
                        // before it is stored. The same filtered list is then passed to
                        // UpdateItemEffects.
                        data.items.RemoveAll((PBViewItem e) => { return e.GetConf() == null;});
                        localUser.items.AddRange(data.items);
                        dataSysUser.UpdateItemEffects(data.items);
                    }

                    if (data.hasChartArtGid && data.hasChartArtGid)
                    {
                        localUser.chartArtGid.Clear();
                        localUser.chartArtGid.AddRange(data.chartArtGid);
                    }

                    // Chart hero gids are replaced only when the list is non-empty; an empty list
                    // keeps the old ones.
                    if (data.chartHeroGid != null && data.chartHeroGid.Count != 0)
                    {
                        localUser.chartHeroGid.Clear();
                        localUser.chartHeroGid.AddRange(data.chartHeroGid);
                    }
                    // The mystery shop view is replaced by reference, and its refresh timer and
                    // daily refresh count are copied into the shop data system when they are
                    // specified.
                    if (data.mysteryItem != null)
                    {
                        localUser.mysteryItem = data.mysteryItem;
                        if (localUser.mysteryItem.leftMysteryRefreshTimeSpecified)
                        {
                            DataSysShop dsShop = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_SHOP) as DataSysShop;
                            dsShop.MysteryShopRefreshTime = localUser.mysteryItem.leftMysteryRefreshTime;
                            // Storing a fresh timer from the server clears the shop's need-refresh
                            // flag.
                            dsShop.NeedRefresh = false;

                            if (localUser.mysteryItem.isHighlight && localUser.mysteryItem.isHighlightSpecified)
                            {
                            }
                        }

                        if (localUser.mysteryItem.dailyMojoRefreshCountSpecified)
                        {
                            DataSysShop dsShop = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_SHOP) as DataSysShop;
                            dsShop.MysteryDailyRefreshCount = localUser.mysteryItem.dailyMojoRefreshCount;
                        }
                    }

                    // The crusade shop's refresh timer goes into the shop data system's gem-shop
                    // fields, and its need-refresh flag is cleared.
                    if (data.crusadeShop != null)
                    {
                        localUser.crusadeShop = data.crusadeShop;

                        if (localUser.crusadeShop.leftRefreshTimeSpecified)
                        {
                            DataSysShop dsShop = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_SHOP) as DataSysShop;
                            dsShop.GemShopRefreshTime = localUser.crusadeShop.leftRefreshTime;
                            dsShop.GemShopNeedRefresh = false;
                        }

                        if (localUser.crusadeShop.dailyMojoRefreshCountSpecified)
                        {
                            DataSysShop dsShop = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_SHOP) as DataSysShop;
                            dsShop.CrusadeDailyRefreshCount = localUser.crusadeShop.dailyMojoRefreshCount;
                        }
                    }

                    // The rename wait time is stored as sent, and a copy divided by 1000 goes to
                    // SetNameLeftTime. For example, 90000 gives 90.
                    if (data.userInfo != null && data.userInfo.renameWaitTimeSpecified)
                    {
                        localUser.userInfo.renameWaitTime = data.userInfo.renameWaitTime;
                        DataSysUser dataUser = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_SELFUSER) as DataSysUser;
                        dataUser.SetNameLeftTime = data.userInfo.renameWaitTime / 1000;
                    }

                    // Replacing artifacts fires an artifact change event on the self-user data
                    // system right away, before the general change event below.
                    if (data.hasArtifactSpecified && data.hasArtifact)
                    {
                        localUser.artifacts.Clear();
                        localUser.artifacts.AddRange(data.artifacts);

                        dataSysUser.TriggerArtifactChangeEvent();
                    }

                    if (data.hasArtifactFragmentSpecified && data.hasArtifactFragment)
                    {
                        localUser.heroArtFragments.Clear();
                        localUser.heroArtFragments.AddRange(data.heroArtFragments);
                    }

                    if (data.hasScrollsSpecified && data.hasScrolls)
                    {
                        localUser.scrolls.Clear();
                        localUser.scrolls.AddRange(data.scrolls);
                    }

                    // The tavern view is replaced, then the hero-recruit data system reads it
                    // through a static call.
                    if (data.tavern != null)
                    {
                        UnityEngine.Debug.Log("-> UpdateDataFromServer");
                        localUser.tavern = data.tavern;
                        DataSysHeroRecruit.UpdateDataFromServer(localUser.tavern);
                    }

                    if (data.addFriendSpecified)
                    {
                        localUser.addFriend = data.addFriend;
                    }

                    if (data.staminaSpecified)
                    {
                        localUser.stamina = data.stamina;
                    }

                    if (data.powerSpecified)
                    {
                        localUser.power = data.power;
                    }

                    if (data.usedPopulationSpecified)
                    {
                        localUser.usedPopulation = data.usedPopulation;
                    }

                    // HarvestGold is set only when gold rises, to the difference. 500 to 800
                    // stores 300. A drop or no change leaves HarvestGold as it was.
                    if (data.goldSpecified)
                    {
                        if (data.gold > localUser.gold)
                        {
                            dataSysUser.HarvestGold = data.gold - localUser.gold;
                        }
                        localUser.gold = data.gold;
                    }

                    if (data.mojoSpecified)
                    {
                        localUser.mojo = data.mojo;
                    }

                    if (data.xpSpecified)
                    {
                        localUser.xp = data.xp;
                    }

                    if (data.giftReceiveNumSpecified)
                    {
                        localUser.giftReceiveNum = data.giftReceiveNum;
                    }

                    if (data.leftPowerRecoverTimeSpecified)
                    {
                        localUser.leftPowerRecoverTime = data.leftPowerRecoverTime;
                    }

                    if (data.leftStaminaRecoverTimeSpecified)
                    {
                        localUser.leftStaminaRecoverTime = data.leftStaminaRecoverTime;
                    }

                    // OriCityLevel uses -1 to mean not yet recorded, so the first specified city
                    // level becomes the baseline.
                    if (data.cityLevelSpecified)
                    {
                        if (dataSysUser.OriCityLevel == -1)
                        {
                            dataSysUser.OriCityLevel = data.cityLevel;
                        }
                        localUser.cityLevel = data.cityLevel;
                        // Once the city level goes above the recorded baseline, the expand-terrain
                        // flag is set; nothing here sets it back to false.
                        if (localUser.cityLevel > dataSysUser.OriCityLevel)
                        {
                            dataSysUser.NeedShowExpandTerrainRet = true;
                        }
                    }

                    if (data.enlargeProgressSpecified)
                    {
                        // The previous progress is saved before being overwritten, so the old and
                        // new values can be compared later.
                        dataSysUser.OriEnlargeProgress = localUser.enlargeProgress;
                        localUser.enlargeProgress = data.enlargeProgress;
                    }

                    if (data.bagCapacitySpecified)
                    {
                        localUser.bagCapacity = data.bagCapacity;
                    }

                    // Buy records are replaced only when the list is non-empty.
                    if (data.buyRecord != null && data.buyRecord.Count > 0)
                    {
                        localUser.buyRecord.Clear();
                        localUser.buyRecord.AddRange(data.buyRecord);
                    }

                    if (data.userInfo != null)
                    {
                        if (data.userInfo.isSetNameSpecified)
                        {
                            // NeedCg is the inverse of isSetName: a user who has not yet set a
                            // name gets true.
                            App.Game.NeedCg = !data.userInfo.isSetName;
                        }

                        // Each user-info field is copied only when the server marks it as
                        // specified; fields left out keep their local values.
                        if (data.userInfo.idSpecified)
                        {
                            localUser.userInfo.id = data.userInfo.id;
                        }

                        if (data.userInfo.emailSpecified)
                        {
                            localUser.userInfo.email = data.userInfo.email;
                        }

                        if (data.userInfo.nameSpecified)
                        {
                            localUser.userInfo.name = data.userInfo.name;
                        }

                        if (data.userInfo.iconSpecified)
                        {
                            localUser.userInfo.icon = data.userInfo.icon;
                        }

                        if (data.userInfo.reg_finishedSpecified)
                        {
                            localUser.userInfo.reg_finished = data.userInfo.reg_finished;
                        }

                        if (data.userInfo.tutorial_finishedSpecified)
                        {
                            localUser.userInfo.tutorial_finished = data.userInfo.tutorial_finished;
                        }

                        if (data.userInfo.signSpecified)
                        {
                            localUser.userInfo.sign = data.userInfo.sign;
                        }

                        if (data.userInfo.iconSpecified)
                        {
                            localUser.userInfo.icon = data.userInfo.icon;
                        }

                        if (data.userInfo.sexSpecified)
                        {
                            localUser.userInfo.sex = data.userInfo.sex;
                        }

                        if (data.userInfo.vipSpecified)
                        {
                            localUser.userInfo.vip = data.userInfo.vip;
                        }

                        if (data.userInfo.serverIdSpecified)
                        {
                            localUser.userInfo.serverId = data.userInfo.serverId;
                        }

                    }

                    if (data.arena != null)
                    {
                        if (data.arena.rankSpecified)
                        {
                            localUser.arena.rank = data.arena.rank;
                        }

                        if (data.arena.scoreSpecified)
                        {
                            localUser.arena.score = data.arena.score;
                        }
                    }

                    // Adventure, event-adventure and tower-raid data are handed whole to their own
                    // data systems' UpdateData.
                    if (data.instance != null)
                    {
                        DataSysAdventure dsAdv = (DataSysAdventure)App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_ADVENTURE);
                        dsAdv.UpdateData(data.instance);
                    }

                    if (data.raidInstance != null)
                    {
                        DataSysEventAdventure dsEventAdv = (DataSysEventAdventure)App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_EVENT_ADVENTURE);
                        dsEventAdv.UpdateData(data.raidInstance);
                    }

                    if (data.userRaidTower != null)
                    {
                        DataSysTowerRaid dsTowerRaid = (DataSysTowerRaid)App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_TOWER_RAID);
                        dsTowerRaid.UpdateData(data.userRaidTower);
                    }

                    if (data.starChest != null)
                    {
                        localUser.starChest = data.starChest;
                    }

                    // The general change event is sent once, after all city fields above have been
                    // applied, and is followed by the hero-to-battle indicator event.
                    dataSysUser.TriggerChangeEvent();
                    App.Game.EventMgr.SendEvent(new NorGameEvent("UpdateHeroToBattleIndicator"));

                    // Arena opponents are rebuilt after the change event and only when the list is
                    // non-empty.
                    if (data.arenaOpps != null && data.arenaOpps.Count > 0)
                    {
                        DataSysBattleList battleListData = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_BATTLELIST) as DataSysBattleList;
                        battleListData.BattleItemInfos.Clear();
                        DataSysUser user = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_SELFUSER) as DataSysUser;
                        foreach (PBViewPVPOpponent op in data.arenaOpps)
                        {
                            BattleItemInfo battleItemInfo = new BattleItemInfo();
                            battleItemInfo.Opponent = op;
                            // An opponent whose id matches the local user's id is flagged as Self.
                            if (battleItemInfo.Opponent.userSimple.id == user.ViewUser.userInfo.id)
                                battleItemInfo.Self = true;
                            else
                                battleItemInfo.Self = false;
                            // Opponents are keyed by user id. A repeated id keeps the first entry
                            // and logs a warning.
                            if (!battleListData.BattleItemInfos.ContainsKey(battleItemInfo.Opponent.userSimple.id))
                            {
                                battleListData.BattleItemInfos.Add(battleItemInfo.Opponent.userSimple.id, battleItemInfo);
                            }
                            else
                            {
                                Logger.LogWarning("key exsit!!!");
                            }
                        }
                        // The battle list refreshes only when its frame is active and showing the
                        // first tab.
                        if (App.Game.GUIFrameMgr.IsActive(GuiFrameConfig.GUIFrame.BattleListFrame) && BattleListFrame.Instance.CurTab == 0)
                        {
                            BattleListFrame.Instance.Refresh();
                        }
                    }
                }

                // The server URL is switched after all data is applied, so later requests go to
                // the new address.
                if (response.serverSpecified)
                {
                    App.HttpMgr.ChangeServerURL(response.server);
                }

                // A chat server address that is specified but null or empty is ignored.
                if (response.chatServerSpecified && !String.IsNullOrEmpty(response.chatServer))
                {
                    ChatManager.Instance.OnReceiveChatServerURL(response.chatServer);
                }
            }
        }

        //Processes Mail ID's returned from server for calculation
        public static void TryParseMailIDs(PBCommonResponse response)
        {
            // Mail IDs are processed only when the response says it carries them and a token is
            // present. With a token but no mail IDs, an up-to-date message is logged instead.
            // Without a token, nothing happens.
            if (response.hasMailIdSpecified && response.hasMailId && DataSysUser.Token!=null)
            {
                // The IDs go to the mail controller first, and the log line is built afterwards.
                MailController.Instance.ProcessMailIDData(response.mailIds);

                StringBuilder sb=new StringBuilder();
                // The log line lists the count and then each ID followed by a space. Two IDs, 5
                // and 7, give "Got 2 Mail ID(s): 5 7 ".
                sb.Append(string.Format("Got {0} Mail ID(s): ", response.mailIds.Count));
                foreach (long l in response.mailIds)
                {
                    sb.Append(l+ " ");
                }
                Logger.Log(sb.ToString());
            }
            else if(DataSysUser.Token!=null)
            {
                Logger.Log("[MailSync]Mails up-to-date");
            }
        }

    }
}
