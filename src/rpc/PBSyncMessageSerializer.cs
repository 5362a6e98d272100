/*
 * Closes the generic PBSer base over PBSyncMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBSyncMessageSerializer : PBSer<PBSyncMessage>
	{
	}
}
