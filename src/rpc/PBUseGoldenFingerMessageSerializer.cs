/*
 * Closes the generic PBSer base over PBUseGoldenFingerMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBUseGoldenFingerMessageSerializer : PBSer<PBUseGoldenFingerMessage>
	{
	}
}
