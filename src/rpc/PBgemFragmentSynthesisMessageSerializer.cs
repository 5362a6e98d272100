/*
 * Closes the generic PBSer base over PBgemFragmentSynthesisMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBgemFragmentSynthesisMessageSerializer : PBSer<PBgemFragmentSynthesisMessage>
	{
	}
}
