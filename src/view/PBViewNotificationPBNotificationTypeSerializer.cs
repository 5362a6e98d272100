/*
 * Closes the enum serializer base PBEnumSer over PBViewNotification.PBNotificationType, adding
 * nothing.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewNotificationPBNotificationTypeSerializer : PBEnumSer<PBViewNotification.PBNotificationType>
	{
	}
}
