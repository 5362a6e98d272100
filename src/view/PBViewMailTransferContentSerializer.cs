/*
 * Closes the generic PBSer base over PBViewMailTransferContent with no added members.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewMailTransferContentSerializer : PBSer<PBViewMailTransferContent>
	{
	}
}
