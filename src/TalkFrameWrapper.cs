using UnityEngine;
using com.zenmera.highlordserver.proto.chat;
using LittleEmpire2;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.Chart;

/// <summary>
/// Wrapper of the chat screen: the lines of the world room, fetched every SyncSeconds while it is open; the line being
/// written, sent to the room (and cleared once the server took it); and how many of the loudspeaker item just bought the player holds.
/// </summary>
public class TalkFrameWrapper : MonoBehaviour
{
	private const float SyncSeconds = 2f;

	public UILabel InputLabel;
	public UILabel ContentLabel;
	public UILabel LabaNumLabel;
	private float nextSync;

	private static DataSysTalk Talk
	{
		get { return App.Game.DataSysMgr.GetDataSys(DATASYS_DEFINE.DataSysTalk) as DataSysTalk; }
	}

	public void SetLabaNum()
	{
		DataSysItem items = App.Game.DataSysMgr.GetDataSys(DATASYS_DEFINE.DataSysItem) as DataSysItem;
		LabaNumLabel.text = items.GetUnUsedItemCount(HttpItemSender.CurrentBuyItemGid).ToString();
	}

	/// <summary>
	/// An empty line is not sent. While the wait after the last line runs, the player is asked whether to buy it off,
	/// which sends the line once bought.
	/// </summary>
	public void OnSend()
	{
		DataSysTalk talk = Talk;
		if (InputLabel.text.Length == 0)
		{
			return;
		}
		if (SysUtil.currentTimeMillis() < talk.CoolDownEndTime)
		{
			UICommon.ShowCommonDlg(string.Format(MultilanguageMgr.GetMutiText("chat_cool_down"), talk.CoolDownPrice), BuyColdDown);
			return;
		}
		ChatManager.Instance.Send(PBChatViewMessage.RoomType.WORLD, InputLabel.text, () => InputLabel.text = string.Empty);
	}

	private void BuyColdDown(bool confirm)
	{
		if (!confirm)
		{
			return;
		}
		HttpShopSender.SendBuyColdDownRequest(App.Game.DataSysMgr.DataSysUser.ViewUser.userInfo.id, (req, resp) =>
		{
			if (resp.ChatBuyColdDown.commonResponse.success)
			{
				Talk.Reset();
				OnSend();
			}
			else
			{
				UICommon.ShowNetErrorCode(resp.ChatBuyColdDown.commonResponse, 0);
			}
		});
	}

	void RefreshContent()
	{
		ContentLabel.text = string.Join("\n", Talk.TalkInfos);
	}

	void Update()
	{
		if (Time.time >= nextSync)
		{
			nextSync = Time.time + SyncSeconds;
			ChatManager.Instance.Sync(PBChatViewMessage.RoomType.WORLD);
		}
	}
}
