/*
 * Closes the generic PBSer base over the doubly nested PBExtraMsg type.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewGlobalNotificationPBViewL10nKeyValuePBExtraMsgSerializer : PBSer<PBViewGlobalNotification.PBViewL10nKeyValue.PBExtraMsg>
	{
	}
}
