/*
 * Binds PBViewUserAltar to the PBSer base; the body is empty.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewUserAltarSerializer : PBSer<PBViewUserAltar>
	{
	}
}
