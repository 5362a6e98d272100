using System.Collections.Generic;
using System.Linq;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

namespace LittleEmpire2.Tests
{
	/// <summary>
	/// xunit's order of the test classes, but the arena's last: its six-hero fight draws heroes with the money the
	/// other classes' purchases need from the one account they share.
	/// </summary>
	public class SpendingTestsLast : ITestCollectionOrderer
	{
		private readonly DefaultTestCollectionOrderer order = new DefaultTestCollectionOrderer();

		public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> collections)
		{
			return this.order.OrderTestCollections(collections).OrderBy(e => e.DisplayName.EndsWith(nameof(ArenaTests)));
		}
	}
}
