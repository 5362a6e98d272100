/*
 * Declares PBViewUserTechSerializer as an empty subclass of PBSer over PBViewUserTech.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewUserTechSerializer : PBSer<PBViewUserTech>
	{
	}
}
