/*
 * Typed PBSer subclass for the status-change message; it declares nothing further.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCrusadeChangeStatusMessageSerializer : PBSer<PBCrusadeChangeStatusMessage>
	{
	}
}
