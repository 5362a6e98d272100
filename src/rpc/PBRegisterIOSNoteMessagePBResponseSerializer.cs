/*
 * Closes the generic PBSer base over PBRegisterIOSNoteMessage.PBResponse and adds no members of
 * its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBRegisterIOSNoteMessagePBResponseSerializer : PBSer<PBRegisterIOSNoteMessage.PBResponse>
	{
	}
}
