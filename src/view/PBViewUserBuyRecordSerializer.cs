/*
 * Specializes PBSer for PBViewUserBuyRecord; no members are declared.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewUserBuyRecordSerializer : PBSer<PBViewUserBuyRecord>
	{
	}
}
