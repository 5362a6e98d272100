/*
 * Declares PBViewUserNewerTaskSerializer as an empty subclass of PBSer over PBViewUserNewerTask.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewUserNewerTaskSerializer : PBSer<PBViewUserNewerTask>
	{
	}
}
