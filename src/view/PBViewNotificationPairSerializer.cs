/*
 * Closes the generic PBSer base over the nested PBViewNotification.Pair type.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewNotificationPairSerializer : PBSer<PBViewNotification.Pair>
	{
	}
}
