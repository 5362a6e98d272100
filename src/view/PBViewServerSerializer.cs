/*
 * Binds PBViewServer to the PBSer base; the class body is empty.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewServerSerializer : PBSer<PBViewServer>
	{
	}
}
