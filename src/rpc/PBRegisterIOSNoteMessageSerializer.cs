/*
 * Closes the generic PBSer base over PBRegisterIOSNoteMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBRegisterIOSNoteMessageSerializer : PBSer<PBRegisterIOSNoteMessage>
	{
	}
}
