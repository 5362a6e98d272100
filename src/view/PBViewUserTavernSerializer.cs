/*
 * Declares PBViewUserTavernSerializer as an empty subclass of PBSer over PBViewUserTavern.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewUserTavernSerializer : PBSer<PBViewUserTavern>
	{
	}
}
