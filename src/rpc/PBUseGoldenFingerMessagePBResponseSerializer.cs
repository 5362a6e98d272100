/*
 * Closes the generic PBSer base over PBUseGoldenFingerMessage.PBResponse and adds no members of
 * its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBUseGoldenFingerMessagePBResponseSerializer : PBSer<PBUseGoldenFingerMessage.PBResponse>
	{
	}
}
