namespace LittleEmpire2.GameLogic.UI.SmallTip
{
	/// <summary>
	/// Types of server notifications (PBViewNotification.type).
	/// </summary>
	public enum MessageType
	{
		ALLIANCEAFTERLOGIN = 1
	}
}
