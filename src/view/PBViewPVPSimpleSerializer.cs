/*
 * Closes PBSer over PBViewPVPSimple; all behavior comes from that base.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewPVPSimpleSerializer : PBSer<PBViewPVPSimple>
	{
	}
}
