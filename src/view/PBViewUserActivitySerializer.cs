/*
 * Specializes PBSer for PBViewUserActivity and declares nothing more.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewUserActivitySerializer : PBSer<PBViewUserActivity>
	{
	}
}
