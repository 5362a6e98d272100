/*
 * Closes the generic PBSer base over the nested PBViewMailTransferContent.StorageContent type.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewMailTransferContentStorageContentSerializer : PBSer<PBViewMailTransferContent.StorageContent>
	{
	}
}
