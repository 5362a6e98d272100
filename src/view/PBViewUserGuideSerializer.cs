/*
 * Declares PBViewUserGuideSerializer as an empty subclass of PBSer over PBViewUserGuide.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewUserGuideSerializer : PBSer<PBViewUserGuide>
	{
	}
}
