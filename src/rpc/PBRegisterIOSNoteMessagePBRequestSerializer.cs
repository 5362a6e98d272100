/*
 * Closes the generic PBSer base over PBRegisterIOSNoteMessage.PBRequest and adds no members of its
 * own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBRegisterIOSNoteMessagePBRequestSerializer : PBSer<PBRegisterIOSNoteMessage.PBRequest>
	{
	}
}
