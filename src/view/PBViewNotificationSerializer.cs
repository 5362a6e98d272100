/*
 * Closes the generic PBSer base over PBViewNotification with no added members.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewNotificationSerializer : PBSer<PBViewNotification>
	{
	}
}
