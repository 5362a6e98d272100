/*
 * Closes the generic PBSer base over the nested PBViewNotification.PBViewNotificationData type.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewNotificationPBViewNotificationDataSerializer : PBSer<PBViewNotification.PBViewNotificationData>
	{
	}
}
