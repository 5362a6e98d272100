/*
 * Handles crusade-mode responses, and each handler does nothing unless commonResponse.success is
 * true. Choosing an opponent hides the main and challenge frames and calls PushStoreFrame. A fight
 * result fills the static result-frame data and sets Battle3DState.BattleResultMessageBack. A
 * friend response rebuilds the friends data system's crusade list and opens the friend selection
 * frame.
 */
namespace LittleEmpire2.GameLogic.HttpMsgHandler
{
	using LittleEmpire2.GameLogic.DataSystem;
	using LittleEmpire2.GameLogic.GameState;
	using LittleEmpire2.GameLogic.UI;
	using rpc;
	using System;
	using System.Runtime.CompilerServices;

	public class HttpCrusadeHandler
	{
		public static void HandlePBCrusadeChooseOpponentMessage(PBBaseMessage msg)
		{
			PBCrusadeChooseOpponentMessage crusadeChooseOpponent = msg.crusadeChooseOpponent;
			if (crusadeChooseOpponent.commonResponse.success)
			{
				App.Game.GUIFrameMgr.DeActive(GUIFrameID.MainUIFrame, false);
				App.Game.GUIFrameMgr.DeActive(GUIFrameID.CrusadeChallengeFrame, false);
				App.Game.GUIFrameMgr.PushStoreFrame();
			}
		}

		public static void HandlePBCrusadeFightNewMessage(PBBaseMessage msg)
		{
			PBCrusadeFightNewMessage crusadeFightNew = msg.crusadeFightNew;
			if (crusadeFightNew.commonResponse.success)
			{
				if (crusadeFightNew.response.summary != null)
				{
					// Both dead lists are cleared before copying, so an earlier battle's entries
					// do not carry over. If summary is null, the previous summary stays as it was.
					BattleResultFrame.Summary.leftWin = crusadeFightNew.response.summary.leftWin;
					BattleResultFrame.Summary.leftWarriorDead.Clear();
					BattleResultFrame.Summary.leftWarriorDead.AddRange(crusadeFightNew.response.summary.leftWarriorDead);
					BattleResultFrame.Summary.rightWarriorDead.Clear();
					BattleResultFrame.Summary.rightWarriorDead.AddRange(crusadeFightNew.response.summary.rightWarriorDead);
				}
				CrusadeResultFrame.Instance.Rewards = crusadeFightNew.response.rewards;
				Logger.LogYellow("crusade rewards: " + crusadeFightNew.response.rewards.Count);
				Battle3DState.BattleResultMessageBack = true;
				// Playbacks are stored only when the response says another fight follows.
				if (crusadeFightNew.response.hasNext)
				{
					DataSysPlayBackData dataSysPlayBackData = App.Game.DataSysMgr.DataSysPlayback;
					dataSysPlayBackData.SetCrusadePlaybacks(crusadeFightNew.response.playbacks, true);
				}
			}
		}

		public static void HandlePBCrusadeFriendMessage(PBBaseMessage msg)
		{
			PBCrusadeFriendMessage crusadeFriend = msg.crusadeFriend;
			if (crusadeFriend.commonResponse.success)
			{
				DataSysFriends dataSysFriends = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_FRIENDS) as DataSysFriends;
				// The list is emptied, then refilled with one entry per hero, keyed by that
				// friend's user id.
				dataSysFriends.CrusadeList.Clear();
				foreach (rpc.PBCrusadeFriendMessage.FriendHero current in crusadeFriend.response.heros)
				{
					dataSysFriends.CrusadeList.Add(current.user.id, current);
				}
				App.Game.GUIFrameMgr.Active(GUIFrameID.FriendToWarFrame);
			}
		}
	}
}
