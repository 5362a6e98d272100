/*
 * Builds and sends hero requests to the server: army layout lookup, recruiting, promoting,
 * resetting, sacrificing, evolving, break-out, formation changes, equipment, skill and soldier
 * upgrades, and destiny level. Each request is a typed rpc message wrapped in a PBBaseMessage
 * whose action names the filled payload field. Methods without a callback send it to
 * HttpMgr.Instance.Request as an HttpMsg, while methods with one pass it to
 * App.HttpManager.SendMessage together with that callback. The two BistroFrame-driven recruit
 * senders share the static IsSendingRecruitMessage flag, and paid recruits are checked through
 * UI.ShopFrame before anything is sent.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using LittleEmpire2.GameLogic.Battle;
using LittleEmpire2.GameLogic.DataSystem;
using System;
using LittleEmpire2.GameLogic.HttpMsgHandler;
using LittleEmpire2.Base.NetWork;
namespace LittleEmpire2.GameLogic.HttpMsgSender
{
    /// <summary>
    /// Holds only static members, so callers use the methods directly. Several come in pairs: one
    /// overload sends through HttpMgr with no callback and the other through App.HttpManager with a
    /// callback.
    /// </summary>
    class Http_HeroManagemnet_Sender
    {

        #region VisitArmyLayout

        /// <summary>
        /// Sends only the user ID, with no callback attached, so the caller gets nothing back from
        /// this call itself.
        /// </summary>
        public static void VisitArmyLayout(long UserId)
        {
            rpc.PBVisitArmyLayoutMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<rpc.PBVisitArmyLayoutMessage>();
            message.request.userId = UserId;

            rpc.PBBaseMessage proto = new rpc.PBBaseMessage();
            proto.action = rpc.PBBaseMessage.Action.VisitArmyLayout;
            proto.visitArmyLayout = message;
            HttpMsg msg = new HttpMsg(proto);
            LittleEmpire2.Base.NetWork.HttpMgr.Instance.Request(msg);
        }
        #endregion

        #region Heros

        /// <summary>
        /// Guard shared by SendHeroRecruitRequest and SendMysteryRecruitRequest. Both return at
        /// once while it is true, and both set it to true right after handing their request to
        /// HttpMgr. Nothing in this class sets it back to false, so until other code does, no
        /// further recruit or mystery summon can be sent through those two methods.
        /// SendHeroRecuitRequest neither reads nor sets it.
        /// </summary>
        public static bool IsSendingRecruitMessage = false;
        #region universal message
        /// <summary>
        /// Callback variant of recruiting. It takes type, payment flag and ten-recruit flag from
        /// the caller instead of BistroFrame, and it runs no gold or mojo check and no duplicate
        /// guard. It builds PBCommonRequest by hand from the user token and the config version
        /// instead of using HttpMessageBuilder, and it logs only after handing the message to
        /// App.HttpManager.
        /// </summary>
        public static void SendHeroRecuitRequest(int type, bool isMojo, bool isTen, Action<rpc.PBBaseMessage, rpc.PBBaseMessage> callback)
        {
            rpc.PBRecruitHeroMessage.PBRequest request = new rpc.PBRecruitHeroMessage.PBRequest();
            request.type = type;
            request.mojo = isMojo;
            request.isTenRecruite = isTen;

            rpc.PBCommonRequest common = new rpc.PBCommonRequest();
            common.token = DataSysUser.Token;
            common.confVersion = App.Game.ConfigureMgr.Cfg.version;

            rpc.PBRecruitHeroMessage proto = new rpc.PBRecruitHeroMessage();
            proto.request = request;
            proto.commonRequest = common;

            rpc.PBBaseMessage message = new rpc.PBBaseMessage();
            message.action = rpc.PBBaseMessage.Action.recruitHero;
            message.recruitHero = proto;
            App.HttpManager.SendMessage(message, callback, true);
            Logger.Log("SendHeroRecruitRequest -- type:" + type + "  isTen:" + isTen + " isMojo:" + isMojo);
        }
        /// <summary>
        /// Instance it's MsgSender and use it to send request to the server.
        /// </summary>
        public static void SendHeroRecruitRequest()
        {
            // Blocks a second recruit while the flag is set, so a repeated tap cannot queue
            // another request from this method or from the mystery summon.
            if (IsSendingRecruitMessage)
            {
                return;
            }
            // The balance check runs only when IsRecruitByCost is true. Otherwise the method goes
            // straight to building and sending the request.
            if (UI.BistroFrame.IsRecruitByCost)
            {
                int cost = 0;
                config.PBTavernConf conf = App.Game.ConfigureMgr.GetTavernConf(UI.BistroFrame.RecruitType);
                // The price comes from the tavern config for the chosen type: tenCost for a
                // ten-recruit and cost otherwise. Example: type 0 with IsTenRecruit true and
                // tenCost.count 900 leads to HasEnoughGold(900).
                if (UI.BistroFrame.IsTenRecruit)
                {
                    cost = conf.tenCost.count;
                }
                else
                {
                    cost = conf.cost.count;
                }
                // Type 0 is checked against gold, and every other type is treated as mojo. On a
                // shortfall the shop frame handles it and the method returns before the flag is
                // set, so the user can try again later.
                if (UI.BistroFrame.RecruitType == 0)//gold
                {
                    if (!UI.ShopFrame.Instance.HasEnoughGold(cost))
                    {
                        UI.ShopFrame.Instance.DealInsufficientGold();
                        return;
                    }
                }
                else//mojo
                {
                    if (!UI.ShopFrame.Instance.HasEnoughMojo(cost))
                    {
                        UI.ShopFrame.Instance.DealInsufficientMojo();
                        return;
                    }
                }
            }
            rpc.PBRecruitHeroMessage.PBRequest request = new rpc.PBRecruitHeroMessage.PBRequest();
            request.type = UI.BistroFrame.RecruitType;
            // The mojo field carries IsRecruitByCost rather than anything derived from the type,
            // so a paid gold recruit also sends true here.
            request.mojo = UI.BistroFrame.IsRecruitByCost;
            request.isTenRecruite = UI.BistroFrame.IsTenRecruit;
            DataSysLocalAccount account = App.Game.DataSysMgr.GetDataSys(DataSysID.DefaultLocalAccount) as DataSysLocalAccount;
            rpc.PBCommonRequest common = new rpc.PBCommonRequest();
            common.token = DataSysUser.Token;
            common.confVersion = App.Game.ConfigureMgr.Cfg.version;

            rpc.PBRecruitHeroMessage proto = new rpc.PBRecruitHeroMessage();
            proto.request = request;
            proto.commonRequest = common;

            rpc.PBBaseMessage message = new rpc.PBBaseMessage();
            message.action = rpc.PBBaseMessage.Action.recruitHero;
            message.recruitHero = proto;
            // Unlike SendHeroRecuitRequest, this path sends through HttpMgr with no callback.
            HttpMsg msg = new HttpMsg(message);
            LittleEmpire2.Base.NetWork.HttpMgr.Instance.Request(msg);
            // The flag is raised only after Request returns. If Request throws, the flag stays
            // false.
            IsSendingRecruitMessage = true;
            Logger.Log("SendHeroRecruitRequest -- type:"
                + UI.BistroFrame.RecruitType + "  moju:" + UI.BistroFrame.IsRecruitByCost);
        }
        #endregion

        #region  mystery

        /// <summary>
        /// Instance it's MsgSender and use it to send request to the server.
        /// </summary>
        public static void SendMysteryRecruitRequest()
        {
            if (IsSendingRecruitMessage)
            {
                return;
            }
            // Mystery summons are always priced in mojo, taken from globalConf.mysterySummonMojo,
            // and share the recruit guard above. A shortfall returns without setting the flag.
            int cost = App.Game.ConfigureMgr.Cfg.globalConf.mysterySummonMojo;
            if (!UI.ShopFrame.Instance.HasEnoughMojo(cost))
            {
                UI.ShopFrame.Instance.DealInsufficientMojo();
                return;
            }
            // No request fields are set, so the server receives only what BuildCommonMessage put
            // into the message.
            rpc.PBMysterySummonMessage proto = HttpMessageBuilder.Instance.BuildCommonMessage<rpc.PBMysterySummonMessage>();

            rpc.PBBaseMessage message = new rpc.PBBaseMessage();
            message.action = rpc.PBBaseMessage.Action.mysterySummon;
            message.mysterySummon = proto;
            HttpMsg msg = new HttpMsg(message);
            LittleEmpire2.Base.NetWork.HttpMgr.Instance.Request(msg);
            IsSendingRecruitMessage = true;
            Logger.Log("SendMysteryRecruitRequest");
        }
        #endregion
        /// <summary>
        /// heroID goes into target and inheritID into source, and swapping the arguments swaps the
        /// roles the server sees. The message is sent with no callback.
        /// </summary>
        public static void SendHeroPromoteRequest(long heroID, long inheritID)
        {
            rpc.PBPromoteHeroMessage proto = HttpMessageBuilder.Instance.BuildCommonMessage<rpc.PBPromoteHeroMessage>();
            proto.request.target = heroID;
            proto.request.source = inheritID;

            rpc.PBBaseMessage message = new rpc.PBBaseMessage();
            message.action = rpc.PBBaseMessage.Action.promoteHero;
            message.promoteHero = proto;
            HttpMsg msg = new HttpMsg(message);

            LittleEmpire2.Base.NetWork.HttpMgr.Instance.Request(msg);
            Logger.Log("SendHeroInheritRequest -- heroID:" + heroID + "  inheritID:" + inheritID);
        }
        /// <summary>
        /// Only the hero ID is sent. The outcome reaches the caller through callback via
        /// App.HttpManager.
        /// </summary>
        public static void SendHeroResetRequest(long heroId, Action<rpc.PBBaseMessage, rpc.PBBaseMessage> callback)
        {
            rpc.PBHeroResetMessage proto = HttpMessageBuilder.Instance.BuildCommonMessage<rpc.PBHeroResetMessage>();
            proto.request.hero = heroId;

            rpc.PBBaseMessage message = new rpc.PBBaseMessage();
            message.action = rpc.PBBaseMessage.Action.heroReset;
            message.heroReset = proto;
            App.HttpManager.SendMessage(message, callback, true);
            Logger.Log("SendHeroResetRequest -- heroId: " + heroId.ToString());
        }
        public static void SendHeroSacrificeRequest(List<long> heroList, Dictionary<int, int> imprintList, Action<rpc.PBBaseMessage, rpc.PBBaseMessage> callback)
        {
            rpc.PBSacrificeHeroMessage proto = HttpMessageBuilder.Instance.BuildCommonMessage<rpc.PBSacrificeHeroMessage>();
            // Hero IDs are appended in list order.
            proto.request.heros.AddRange(heroList);
            // The dictionary is flattened into soulFragments as alternating key and value entries,
            // so the server must read it in pairs. Example: {5: 2, 9: 1} becomes [5, 2, 9, 1].
            // Pair order follows dictionary enumeration, but each key stays directly before its
            // value, and an empty dictionary adds no fragments.
            foreach (KeyValuePair<int, int> kv in imprintList)
            {
                proto.request.soulFragments.Add(kv.Key);
                proto.request.soulFragments.Add(kv.Value);
            }

            rpc.PBBaseMessage message = new rpc.PBBaseMessage();
            message.action = rpc.PBBaseMessage.Action.sacrificeHero;
            message.sacrificeHero = proto;
            App.HttpManager.SendMessage(message, callback, true);
            Logger.Log("SendHeroSacrificeRequest w/ heroList: " + string.Join(" ", heroList.Select(e => e.ToString()).ToArray()));
            // Only the dictionary keys are logged, not their values.
            Logger.Log("SendHeroSacrificeRequest w/ imprintList: " + string.Join(" ", imprintList.Keys.ToList().Select(e => e.ToString()).ToArray()));
        }

        /// <summary>
        /// HeroGid is sent as heroGid and nextUpgrade as nextStar. The message is sent with no
        /// callback.
        /// </summary>
        public static void SendHeroEvolveRequest(int HeroGid, int nextUpgrade)
        {
            rpc.PBEvolveHeroMessage proto = HttpMessageBuilder.Instance.BuildCommonMessage<rpc.PBEvolveHeroMessage>();
            proto.request.heroGid = HeroGid;
            proto.request.nextStar = nextUpgrade;

            rpc.PBBaseMessage message = new rpc.PBBaseMessage();
            message.action = rpc.PBBaseMessage.Action.evolveHero;
            message.evolveHero = proto;
            HttpMsg msg = new HttpMsg(message);

            LittleEmpire2.Base.NetWork.HttpMgr.Instance.Request(msg);
            Logger.Log("SendHeroEvolveRequest -- soulID:" + HeroGid);

        }
        /// <summary>
        /// Sends a heroBreakOut action for the given hero and passes successCallback to
        /// App.HttpManager with it. SendHeroMasterRequest also ends up here.
        /// </summary>
        public static void SendHeroImproveRequest(long HeroId, Action<rpc.PBBaseMessage, rpc.PBBaseMessage> successCallback )
        {
            rpc.PBHeroBreakOutMessage proto = HttpMessageBuilder.Instance.BuildCommonMessage<rpc.PBHeroBreakOutMessage>();
            proto.request.heroId = HeroId;

            rpc.PBBaseMessage message = new rpc.PBBaseMessage();
            message.action = rpc.PBBaseMessage.Action.heroBreakOut;
            message.heroBreakOut = proto;
            App.HttpManager.SendMessage(message, successCallback, true);
            Logger.Log("SendHeroImproveRequest");

        }
        /// <summary>
        /// 英雄进阶-暂时调用破冠接口
        /// </summary>
        /// <param name="HeroId"></param>
        /// <param name="successCallback"></param>
        public static void SendHeroMasterRequest(long HeroId, Action<rpc.PBBaseMessage, rpc.PBBaseMessage> successCallback)
        {
           // Master requests are sent as break-out requests, so both methods produce the same
           // heroBreakOut message and reach the given callback the same way.
           SendHeroImproveRequest(HeroId, successCallback);


        }

        /// <summary>
        /// 英雄上下阵
        /// </summary>
        public static void SendPBHeroCanFightMessage(long heroID, int pos)
        {
            // The hero field is a list, so the single ID is wrapped in one. This overload also
            // sets pos, which the callback overload below does not.
            rpc.PBHeroCanFightMessage proto = HttpMessageBuilder.Instance.BuildCommonMessage<rpc.PBHeroCanFightMessage>();
            var ids = new List<long>();
            ids.Add(heroID);
            proto.request.hero.AddRange(ids);
            proto.request.pos = pos;

            rpc.PBBaseMessage message = new rpc.PBBaseMessage();

            message.action = rpc.PBBaseMessage.Action.heroCanFight;
            message.heroCanFight = proto;
            HttpMsg msg = new HttpMsg(message);
            LittleEmpire2.Base.NetWork.HttpMgr.Instance.Request(msg);
            Logger.Log("SendPBHeroCanFightMessage -- :" + heroID + "  pos:" + pos);
        }

        /// <summary>
        /// Builds the same heroCanFight message as above but never sets pos, so that field keeps
        /// whatever the builder's message holds. The reply goes to callback.
        /// </summary>
        public static void SendPBHeroCanFightMessage(long heroID, Action<rpc.PBBaseMessage, rpc.PBBaseMessage> callback)
        {
            rpc.PBHeroCanFightMessage proto = HttpMessageBuilder.Instance.BuildCommonMessage<rpc.PBHeroCanFightMessage>();
            var ids = new List<long>();
            ids.Add(heroID);
            proto.request.hero.AddRange(ids);
            rpc.PBBaseMessage message = new rpc.PBBaseMessage();
            message.action = rpc.PBBaseMessage.Action.heroCanFight;
            message.heroCanFight = proto;
            App.HttpManager.SendMessage(message, callback, true);
            Logger.Log("SendPBHeroCanFightMessage -- :" + heroID);
        }

        /// <summary>
        /// 多个英雄上下阵
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="callback"></param>
        public static void SendPBHerosCanFightMessage(List<long> ids, Action<rpc.PBBaseMessage, rpc.PBBaseMessage> callback)
        {
            // Sends all given IDs in one heroCanFight message with no pos set. An empty list sends
            // the action with no heroes.
            rpc.PBHeroCanFightMessage proto = HttpMessageBuilder.Instance.BuildCommonMessage<rpc.PBHeroCanFightMessage>();
            proto.request.hero.AddRange(ids);
            rpc.PBBaseMessage message = new rpc.PBBaseMessage();
            message.action = rpc.PBBaseMessage.Action.heroCanFight;
            message.heroCanFight = proto;
            App.HttpManager.SendMessage(message, callback, true);
            Logger.Log("SendPBHerosCanFightMessage -- :");
        }
        /// <summary>
        /// Sends only the soul GID, with no callback.
        /// </summary>
        public static void SendPBConvertSoulToHeroMessage(int soulGID)
        {
            rpc.PBConvertSoulToHeroMessage proto = HttpMessageBuilder.Instance.BuildCommonMessage<rpc.PBConvertSoulToHeroMessage>();
            proto.request.soulGid = soulGID;

            rpc.PBBaseMessage message = new rpc.PBBaseMessage();
            message.action = rpc.PBBaseMessage.Action.convertSoulToHero;
            message.convertSoulToHero = proto;
            HttpMsg msg = new HttpMsg(message);

            LittleEmpire2.Base.NetWork.HttpMgr.Instance.Request(msg);
            Logger.Log("SendPBConvertSoulToHeroMessage -- soulID:" + soulGID);
        }
        /// <summary>
        /// This overload sends without a callback. The one below fills the same three fields but
        /// sends through App.HttpManager with a callback instead.
        /// </summary>
        public static void SendPBEquipHeroMessage(long equipID, int pos, long heroid)
        {
            rpc.PBEquipHeroMessage proto = HttpMessageBuilder.Instance.BuildCommonMessage<rpc.PBEquipHeroMessage>();
            proto.request.equipId = equipID;
            proto.request.equipPos = pos;
            proto.request.heroId = heroid;

            rpc.PBBaseMessage message = new rpc.PBBaseMessage();
            message.action = rpc.PBBaseMessage.Action.equipHero;
            message.equipHero = proto;
            HttpMsg msg = new HttpMsg(message);

            LittleEmpire2.Base.NetWork.HttpMgr.Instance.Request(msg);
            Logger.Log("SendPBEquipHeroMessage -- :" + equipID + "  " + pos + " " + heroid);
        }

        public static void SendPBEquipHeroMessage(long equipID, int pos, long heroid, Action<rpc.PBBaseMessage, rpc.PBBaseMessage> callback)
        {
            rpc.PBEquipHeroMessage proto = HttpMessageBuilder.Instance.BuildCommonMessage<rpc.PBEquipHeroMessage>();
            proto.request.equipId = equipID;
            proto.request.equipPos = pos;
            proto.request.heroId = heroid;

            rpc.PBBaseMessage message = new rpc.PBBaseMessage();
            message.action = rpc.PBBaseMessage.Action.equipHero;
            message.equipHero = proto;
            App.HttpManager.SendMessage(message, callback, true);
            Logger.Log("SendPBEquipHeroMessage -- :" + equipID + "  " + pos + " " + heroid);
        }

        /// <summary>
        /// This overload has no callback. The overload below sets the same position and hero fields
        /// and reports back through its callback.
        /// </summary>
        public static void SendPBUnEquipHeroMessage(int pos, long heroid)
        {
            rpc.PBUnEquipHeroMessage proto = HttpMessageBuilder.Instance.BuildCommonMessage<rpc.PBUnEquipHeroMessage>();
            proto.request.equipPos = pos;
            proto.request.heroId = heroid;

            rpc.PBBaseMessage message = new rpc.PBBaseMessage();
            message.action = rpc.PBBaseMessage.Action.unEquipHero;
            message.unEquipHero = proto;
            HttpMsg msg = new HttpMsg(message);

            LittleEmpire2.Base.NetWork.HttpMgr.Instance.Request(msg);
            Logger.Log("SendPBUnEquipHeroMessage -- :" + pos + " " + heroid);
        }
        public static void SendPBUnEquipHeroMessage(int pos, long heroid, Action<rpc.PBBaseMessage, rpc.PBBaseMessage> callback)
        {
            rpc.PBUnEquipHeroMessage proto = HttpMessageBuilder.Instance.BuildCommonMessage<rpc.PBUnEquipHeroMessage>();
            proto.request.equipPos = pos;
            proto.request.heroId = heroid;

            rpc.PBBaseMessage message = new rpc.PBBaseMessage();
            message.action = rpc.PBBaseMessage.Action.unEquipHero;
            message.unEquipHero = proto;
            App.HttpManager.SendMessage(message, callback, true);
            Logger.Log("SendPBUnEquipHeroMessage -- :" + pos + " " + heroid);
        }
        /// <summary>
        /// Sets only pos and heroId, so addLevel and pvp keep the builder's values. Use the
        /// overload below to send an amount or the pvp flag.
        /// </summary>
        public static void SendPBEnhanceHeroSkillMessage(long heroid, int pos)
        {
            rpc.PBEnhanceHeroSkillMessage proto = HttpMessageBuilder.Instance.BuildCommonMessage<rpc.PBEnhanceHeroSkillMessage>();
            proto.request.pos = pos;
            proto.request.heroId = heroid;

            rpc.PBBaseMessage message = new rpc.PBBaseMessage();
            message.action = rpc.PBBaseMessage.Action.enhanceHeroSkill;
            message.enhanceHeroSkill = proto;
            LittleEmpire2.Base.NetWork.HttpMgr.Instance.Request(new HttpMsg(message));
            Logger.Log("SendPBEnhanceHeroSkillMessage -- :" + pos + " " + heroid);
        }
        /// <summary>
        /// inc is sent as addLevel and isPVP as pvp, alongside the same hero and position fields as
        /// the overload above.
        /// </summary>
        public static void SendPBEnhanceHeroSkillMessage(long heroid, int pos, int inc, bool isPVP, Action<rpc.PBBaseMessage, rpc.PBBaseMessage> callback)
        {
            rpc.PBEnhanceHeroSkillMessage proto = HttpMessageBuilder.Instance.BuildCommonMessage<rpc.PBEnhanceHeroSkillMessage>();
            proto.request.heroId = heroid;
            proto.request.pos = pos;
            proto.request.addLevel = inc;
            proto.request.pvp = isPVP;

            rpc.PBBaseMessage message = new rpc.PBBaseMessage();
            message.action = rpc.PBBaseMessage.Action.enhanceHeroSkill;
            message.enhanceHeroSkill = proto;
            App.HttpManager.SendMessage(message, callback, true);
            Logger.Log("SendPBEnhanceHeroSkillMessage -- : heroid " + heroid + " pos " + pos + " inc " + inc);
        }


        /// <summary>
        /// Sends only the hero ID, with no callback. The overload below adds a callback through
        /// App.HttpManager.
        /// </summary>
        public static void SendPBEnhanceHeroAllEquipMessage(long heroid)
        {
            rpc.PBEnhanceHeroAllEquipMessage proto = HttpMessageBuilder.Instance.BuildCommonMessage<rpc.PBEnhanceHeroAllEquipMessage>();
            proto.request.heroId = heroid;

            rpc.PBBaseMessage message = new rpc.PBBaseMessage();
            message.action = rpc.PBBaseMessage.Action.enhanceHeroAllEquip;
            message.enhanceHeroAllEquip = proto;
            LittleEmpire2.Base.NetWork.HttpMgr.Instance.Request(new HttpMsg(message));
            Logger.Log("SendPBEnhanceHeroAllEquipMessage heroid :" + heroid);
        }
        public static void SendPBEnhanceHeroAllEquipMessage(long heroid, Action<rpc.PBBaseMessage, rpc.PBBaseMessage> callback)
        {
            rpc.PBEnhanceHeroAllEquipMessage proto = HttpMessageBuilder.Instance.BuildCommonMessage<rpc.PBEnhanceHeroAllEquipMessage>();
            proto.request.heroId = heroid;

            rpc.PBBaseMessage message = new rpc.PBBaseMessage();
            message.action = rpc.PBBaseMessage.Action.enhanceHeroAllEquip;
            message.enhanceHeroAllEquip = proto;
            App.HttpManager.SendMessage(message, callback, true);
            Logger.Log("SendPBEnhanceHeroAllEquipMessage heroid :" + heroid);
        }

        /// <summary>
        /// Logs before building the message, unlike most senders here. levelInc is sent as
        /// addLevel.
        /// </summary>
        public static void SendPBHeroSoldierUpgradeMessage(long heroID, int levelInc, Action<rpc.PBBaseMessage, rpc.PBBaseMessage> successCallback)
        {
            Logger.Log("Sending soldier upgrade message for hero: " + heroID + ", level increasement: " + levelInc);
            rpc.PBHeroSoldierUpgradeMessage proto = HttpMessageBuilder.Instance.BuildCommonMessage<rpc.PBHeroSoldierUpgradeMessage>();
            proto.request.hero = heroID;
            proto.request.addLevel = levelInc;

            rpc.PBBaseMessage message = new rpc.PBBaseMessage();
            message.action = rpc.PBBaseMessage.Action.heroSoldierUpgrade;
            message.heroSoldierUpgrade = proto;
            App.HttpManager.SendMessage(message, successCallback, true);
        }

        /// <summary>
        /// Only the hero ID is sent, and the result goes to successCallback.
        /// </summary>
        public static void SendPBHeroSkillResetMessage(long heroID, Action<rpc.PBBaseMessage, rpc.PBBaseMessage> successCallback)
        {
            rpc.PBHeroSkillResetMessage proto = HttpMessageBuilder.Instance.BuildCommonMessage<rpc.PBHeroSkillResetMessage>();
            proto.request.heroId = heroID;

            rpc.PBBaseMessage message = new rpc.PBBaseMessage();
            message.action = rpc.PBBaseMessage.Action.heroSkillReset;
            message.heroSkillReset = proto;
            App.HttpManager.SendMessage(message, successCallback, true);
        }

        /// <summary>
        /// 开孔
        /// </summary>
        /// <param name="gid"></param>
        public static void SendPBMainHeroOpenSkillMessage(int gid, Action<rpc.PBBaseMessage, rpc.PBBaseMessage> successCallback)
        {
            rpc.PBMainHeroOpenSkillMessage proto = HttpMessageBuilder.Instance.BuildCommonMessage<rpc.PBMainHeroOpenSkillMessage>();
            // Clearing first makes the skill list hold exactly one entry, gid, whatever the built
            // message already contained.
            proto.request.skill.Clear();
            proto.request.skill.Add(gid);
            rpc.PBBaseMessage message = new rpc.PBBaseMessage();
            message.action = rpc.PBBaseMessage.Action.mainHeroOpenSkill;
            message.mainHeroOpenSkill = proto;
            App.HttpManager.SendMessage(message, successCallback, true);
        }

        /// <summary>
        /// 激活技能
        /// </summary>
        /// <param name="pos"></param>
        /// <param name="pvp"></param>
        public static void SendPBMainHeroActiveSkillMessage(List<int> pos, bool pvp, Action<rpc.PBBaseMessage, rpc.PBBaseMessage> successCallback)
        {
            rpc.PBMainHeroActiveSkillMessage proto = HttpMessageBuilder.Instance.BuildCommonMessage<rpc.PBMainHeroActiveSkillMessage>();
            // Cleared before AddRange so that skillPos equals pos exactly. An empty pos list sends
            // no positions.
            proto.request.skillPos.Clear();
            proto.request.skillPos.AddRange(pos);
            proto.request.pvp = pvp;
            rpc.PBBaseMessage message = new rpc.PBBaseMessage();
            message.action = rpc.PBBaseMessage.Action.mainHeroActiveSkill;
            message.mainHeroActiveSkill = proto;
            App.HttpManager.SendMessage(message, successCallback, true);
        }

        /// <summary>
        /// lv is sent as nextLevel, with no hero ID or other field set.
        /// </summary>
        public static void SendPBDestinyUpgradeMessage(int lv, Action<rpc.PBBaseMessage, rpc.PBBaseMessage> successCallback)
        {
            rpc.PBDestinyUpgradeMessage proto = HttpMessageBuilder.Instance.BuildCommonMessage<rpc.PBDestinyUpgradeMessage>();
            proto.request.nextLevel = lv;
            rpc.PBBaseMessage message = new rpc.PBBaseMessage();
            message.action = rpc.PBBaseMessage.Action.destinyUpgrade;
            message.destinyUpgrade = proto;
            App.HttpManager.SendMessage(message, successCallback, true);
        }
        #endregion
    }
}
