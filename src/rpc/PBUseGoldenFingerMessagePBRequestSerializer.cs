/*
 * Closes the generic PBSer base over PBUseGoldenFingerMessage.PBRequest and adds no members of its
 * own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBUseGoldenFingerMessagePBRequestSerializer : PBSer<PBUseGoldenFingerMessage.PBRequest>
	{
	}
}
