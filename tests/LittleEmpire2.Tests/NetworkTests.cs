using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgHandler;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;
using rpc;
using view;
using Xunit;
using static LittleEmpire2.Tests.GameRunner;

namespace LittleEmpire2.Tests
{
	/// <summary>
	/// Requests sent by the game's own senders to the game-server stand-in (LE2_SERVER_URL), their replies applied
	/// by the game's own handlers.
	/// </summary>
	public class NetworkTests
	{
		[Fact]
		public void SyncFillsTheUserFromTheServer()
		{
			DataSysUser user = Home();
			int gold = user.ViewUser.gold;
			user.ViewUser.gold = -1;
			HttpGeneralSender.SendSyncRequest();
			Assert.True(GameRunner.RunUntil(() => user.ViewUser.gold != -1));
			Assert.Equal(gold, user.ViewUser.gold);
		}

		[Fact]
		public void ArmyLayoutOfAPlayerReachesTheHeroToBattleScreen()
		{
			DataSysUser user = Home();
			HeroToBattleFrame.Instance.ArmyData = null;
			Http_HeroManagemnet_Sender.VisitArmyLayout(user.ViewUser.userInfo.id);
			Assert.True(GameRunner.RunUntil(() => HeroToBattleFrame.Instance.ArmyData != null));
			Assert.NotEmpty(HeroToBattleFrame.Instance.ArmyData);
		}

		[Fact]
		public void ShopPurchaseTakesTheStorePriceAndFillsTheBag()
		{
			DataSysUser user = Home();
			int gid = App.Game.ConfigureMgr.Cfg.globalConf.powerShopGid;
			int price = (App.Game.DataSysMgr.GetDataSys(DATASYS_DEFINE.DataSysShop) as DataSysShop).CalSingleShopItemMojo(gid);
			int mojo = user.ViewUser.mojo;
			DataSysItem items = App.Game.DataSysMgr.GetDataSys(DATASYS_DEFINE.DataSysItem) as DataSysItem;
			int count = items.GetItemCount(gid);
			HttpItemSender.SendBuyItemRequset(gid, 0, 1);
			Assert.True(GameRunner.RunUntil(() => user.ViewUser.mojo != mojo));
			Assert.Equal(mojo - price, user.ViewUser.mojo);
			Assert.Equal(count + 1, items.GetItemCount(gid));
		}

		[Fact]
		public void ItemUseTakesTheItemFromTheBag()
		{
			DataSysUser user = Home();
			int gid = App.Game.ConfigureMgr.Cfg.globalConf.powerShopGid;
			if (user.GetItem(gid) == null || user.GetItem(gid).count == 0)
			{
				HttpItemSender.SendBuyItemRequset(gid, 0, 1);
				Assert.True(GameRunner.RunUntil(() => user.GetItem(gid) != null && user.GetItem(gid).count > 0));
			}
			int count = user.GetItem(gid).count;
			HttpItemSender.SendPBItemUseMessage(user.GetItem(gid).id, 1);
			Assert.True(GameRunner.RunUntil(() => user.GetItem(gid).count != count));
			Assert.Equal(count - 1, user.GetItem(gid).count);
		}

		[Fact]
		public void HeroRecruitAddsTheHeroAndShowsIt()
		{
			DataSysUser user = Home();
			int heroes = user.ViewUser.heroes.Count;
			BistroFrame.IsRecruitByCost = false;
			BistroFrame.RecruitType = 0;
			BistroFrame.IsTenRecruit = false;
			Http_HeroManagemnet_Sender.SendHeroRecruitRequest();
			Assert.True(GameRunner.RunUntil(() => !Http_HeroManagemnet_Sender.IsSendingRecruitMessage));
			PBViewUserReward reward = Assert.Single(BistroLotteryFrame.Instance.rewards);
			// A hero the player has comes as its soul fragments.
			Assert.Equal(heroes + (reward.fromHero ? 0 : 1), user.ViewUser.heroes.Count);
			Assert.NotNull((App.Game.DataSysMgr.GetDataSys(200) as DataSysWarrior).GetHeroWithSameGid(reward.fromHero ? App.Game.ConfigureMgr.GetSoulConf(reward.type).recruitHeroId : reward.type));
			Assert.True(App.Game.GUIFrameMgr.IsActive(155));
		}

		/// <summary>
		/// A reply refused by the server (a session that is no longer logged in) reaches the callback's error branch,
		/// after the error code is shown; a request that gets no reply opens the net error dialog, where a retry
		/// sends it again and giving up answers it with the net error.
		/// </summary>
		[Fact]
		public void ErrorRepliesReachTheCallbacksErrorBranch()
		{
			Home();
			string token = DataSysUser.Token;
			string url = App.HttpMgr.ServerURL;
			try
			{
				DataSysUser.Token = "expired";
				Recruit();
				DataSysUser.Token = token;
				App.HttpMgr.ServerURL = "http://127.0.0.1:1/";
				PBBaseMessage reply = null;
				Http_HeroManagemnet_Sender.SendHeroRecuitRequest(0, false, false, (req, resp) => reply = resp);
				Assert.True(GameRunner.RunUntil(() => App.Game.GUIFrameMgr.IsActive(GUIFrameID.NetErrorDialogFrame)));
				App.HttpMgr.ServerURL = url;
				Click("UI Root/NetErrorDialog/Normal/Confirm");
				Assert.True(GameRunner.RunUntil(() => reply != null));
				Assert.NotEqual(LittleEmpire2.Base.NetWork.HttpMgr.NetErrorCode, reply.recruitHero.commonResponse.error);
				App.HttpMgr.ServerURL = "http://127.0.0.1:1/";
				Assert.Equal(LittleEmpire2.Base.NetWork.HttpMgr.NetErrorCode, Recruit(giveUp: true));
			}
			finally
			{
				DataSysUser.Token = token;
				App.HttpMgr.ServerURL = url;
			}
		}

		/// <summary>
		/// Sends a recruit with a callback (giving up in the net error dialog, if asked) and gives the error code of
		/// its reply, checking that the tip showed it.
		/// </summary>
		private static int Recruit(bool giveUp = false)
		{
			PBBaseMessage reply = null;
			Http_HeroManagemnet_Sender.SendHeroRecuitRequest(0, false, false, (req, resp) => reply = resp);
			if (giveUp)
			{
				Click("UI Root/NetErrorDialog/Normal/Cancel");
			}
			Assert.True(GameRunner.RunUntil(() => reply != null));
			Assert.False(reply.recruitHero.commonResponse.success);
			Assert.True(App.Game.GUIFrameMgr.IsActive(GUIFrameID.TipFrame));
			Assert.Equal("error code:" + reply.recruitHero.commonResponse.error, TipFrame.Instance.Text);
			return reply.recruitHero.commonResponse.error;
		}

		[Fact]
		public void ServerListReplyMovesTheServerUrl()
		{
			Home();
			DataSysLocalAccount account = App.Game.DataSysMgr.GetDataSys(13) as DataSysLocalAccount;
			string url = App.HttpMgr.ServerURL;
			App.HttpMgr.ServerURL = url + "old/";
			PBBaseMessage reply = null;
			Http_Login_Sender.SendGetServerListRequest(account.LoginCachedEmail, account.LoginCachedPassword, (req, resp) => reply = resp);
			Assert.True(GameRunner.RunUntil(() => reply != null));
			Assert.True(reply.getServerList2.commonResponse.serverSpecified);
			Assert.Equal(reply.getServerList2.commonResponse.server, App.HttpMgr.ServerURL);
			Assert.NotEqual(url + "old/", App.HttpMgr.ServerURL);
		}

		/// <summary>
		/// A reply to a request sent without a callback goes through the message table to the game's handler, which
		/// hands it once to the callback the sender left with it: a refused sweep (two runs need a VIP) gives null.
		/// </summary>
		[Fact]
		public void SweepReplyReachesTheCallbackLeftWithItsHandlerOnce()
		{
			Home();
			PBInstanceSweepMessage reply = new PBInstanceSweepMessage();
			HttpInstanceMsgSender.SendSweepRequest(App.Game.ConfigureMgr.InstanceConfMgr.LevelConfigs[0].LevelID, 0, 2, message => reply = message);
			Assert.True(GameRunner.RunUntil(() => reply == null));
			Assert.Null(HttpInstanceMsgHandler.InstanceSweepCallback);
		}

		/// <summary>
		/// A request with a callback gets its reply there and not also from the table's handler; the same request
		/// without one reaches the handler, which opens the alliance war map with the reply.
		/// </summary>
		[Fact]
		public void ReplyGoesToTheCallbackOrElseToTheTableHandler()
		{
			Home();
			AllianceBattleMatchFrame.Instance.WarMap = null;
			PBBaseMessage reply = null;
			HttpAllianceSender.SendPBAllianceWarMapMessage(0L, (req, resp) => reply = resp);
			Assert.True(GameRunner.RunUntil(() => reply != null));
			GameRunner.Step();
			Assert.Null(AllianceBattleMatchFrame.Instance.WarMap);
			HttpAllianceSender.SendPBAllianceWarMapMessage(0L, null);
			Assert.True(GameRunner.RunUntil(() => AllianceBattleMatchFrame.Instance.WarMap != null));
			Assert.True(App.Game.GUIFrameMgr.IsActive(ESysFuncEnum.AllianceBattleMap));
			App.Game.GUIFrameMgr.DeActive(ESysFuncEnum.AllianceBattleMap);
		}
	}
}
