/*
 * Closes the generic PBSer base over PBViewGlobalNotification.PBViewL10nKeyValue, adding nothing.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewGlobalNotificationPBViewL10nKeyValueSerializer : PBSer<PBViewGlobalNotification.PBViewL10nKeyValue>
	{
	}
}
