/*
 * Declares PBViewUserDailyTaskSerializer as an empty subclass of PBSer over PBViewUserDailyTask.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewUserDailyTaskSerializer : PBSer<PBViewUserDailyTask>
	{
	}
}
