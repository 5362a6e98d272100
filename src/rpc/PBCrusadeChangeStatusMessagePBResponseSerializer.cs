/*
 * Typed PBSer subclass for the status-change response; it declares nothing further.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCrusadeChangeStatusMessagePBResponseSerializer : PBSer<PBCrusadeChangeStatusMessage.PBResponse>
	{
	}
}
