/*
 * Typed PBSer subclass for the status-change request; it declares nothing further.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCrusadeChangeStatusMessagePBRequestSerializer : PBSer<PBCrusadeChangeStatusMessage.PBRequest>
	{
	}
}
