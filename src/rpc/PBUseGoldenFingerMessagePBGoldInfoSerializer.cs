/*
 * Closes the generic PBSer base over PBUseGoldenFingerMessage.PBGoldInfo and adds no members of
 * its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBUseGoldenFingerMessagePBGoldInfoSerializer : PBSer<PBUseGoldenFingerMessage.PBGoldInfo>
	{
	}
}
