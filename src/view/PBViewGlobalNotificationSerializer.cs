/*
 * Closes the generic PBSer base over PBViewGlobalNotification with no added members.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewGlobalNotificationSerializer : PBSer<PBViewGlobalNotification>
	{
	}
}
