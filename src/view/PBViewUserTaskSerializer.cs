/*
 * Declares PBViewUserTaskSerializer as an empty subclass of PBSer over PBViewUserTask.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewUserTaskSerializer : PBSer<PBViewUserTask>
	{
	}
}
