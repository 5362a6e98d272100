using System.Collections.Generic;

namespace LittleEmpire2.GameLogic.Controller
{
	/// <summary>
	/// Keeps the ids of the mails the server reports.
	/// </summary>
	public class MailController
	{
		public static readonly MailController Instance = new MailController();

		public List<long> MailIds = new List<long>();

		public void ProcessMailIDData(List<long> mailIds)
		{
			this.MailIds.Clear();
			this.MailIds.AddRange(mailIds);
		}
	}
}
