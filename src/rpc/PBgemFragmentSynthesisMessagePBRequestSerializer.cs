/*
 * Closes the generic PBSer base over PBgemFragmentSynthesisMessage.PBRequest and adds no members
 * of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBgemFragmentSynthesisMessagePBRequestSerializer : PBSer<PBgemFragmentSynthesisMessage.PBRequest>
	{
	}
}
