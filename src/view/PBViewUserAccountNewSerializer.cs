/*
 * Binds PBViewUserAccountNew to PBSer with no added members.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewUserAccountNewSerializer : PBSer<PBViewUserAccountNew>
	{
	}
}
