/*
 * Closes the generic PBSer base over PBgemFragmentSynthesisMessage.PBResponse and adds no members
 * of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBgemFragmentSynthesisMessagePBResponseSerializer : PBSer<PBgemFragmentSynthesisMessage.PBResponse>
	{
	}
}
