/*
 * An empty subclass of PBSer over PBViewUserTaskFinishData, adding no members.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewUserTaskFinishDataSerializer : PBSer<PBViewUserTaskFinishData>
	{
	}
}
