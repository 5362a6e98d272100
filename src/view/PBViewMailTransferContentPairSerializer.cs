/*
 * Closes the generic PBSer base over the nested PBViewMailTransferContent.Pair type.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewMailTransferContentPairSerializer : PBSer<PBViewMailTransferContent.Pair>
	{
	}
}
