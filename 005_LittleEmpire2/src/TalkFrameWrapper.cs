using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;

/// <summary>
/// Wrapper of the chat screen: the line being written, the lines said so far, and how many of the
/// loudspeaker item just bought the player holds. The chat server is not part of this source, so a
/// line sent stays with the screen.
/// </summary>
public class TalkFrameWrapper : MonoBehaviour
{
	public UILabel InputLabel;
	public UILabel ContentLabel;
	public UILabel LabaNumLabel;

	public void SetLabaNum()
	{
		DataSysItem items = App.Game.DataSysMgr.GetDataSys(DATASYS_DEFINE.DataSysItem) as DataSysItem;
		LabaNumLabel.text = items.GetUnUsedItemCount(HttpItemSender.CurrentBuyItemGid).ToString();
	}

	/// <summary>
	/// Nothing is sent while the wait after the last line runs.
	/// </summary>
	public void OnSend()
	{
		DataSysTalk talk = App.Game.DataSysMgr.GetDataSys(DATASYS_DEFINE.DataSysTalk) as DataSysTalk;
		if (InputLabel.text.Length == 0 || SysUtil.currentTimeMillis() < talk.CoolDownEndTime)
		{
			return;
		}
		talk.TalkInfos.Add(InputLabel.text);
		ContentLabel.text = string.Join("\n", talk.TalkInfos);
		InputLabel.text = string.Empty;
	}
}
