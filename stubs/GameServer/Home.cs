// Stand-in for the game server: the home screen's actions that the shop, the bag and the account screens send,
// worked out from the account and the config.
using config;
using LittleEmpire2.GameLogic;
using userconfigs;
using view;
using static GameServer.GameServer;

namespace GameServer
{
	public static class Home
	{
		public const int ErrorNoName = 5;

		/// <summary>
		/// The mojo the store sells, each offer with its price.
		/// </summary>
		private static readonly PBMojoConf Offers = new PBMojoConf
		{
			prices = { new PBMojoPriceConf { gid = 1, itemId = "mojo_60", amount = 60, usdPrice = 0.99f }, new PBMojoPriceConf { gid = 2, itemId = "mojo_330", amount = 330, usdPrice = 4.99f }, new PBMojoPriceConf { gid = 3, itemId = "mojo_700", amount = 700, usdPrice = 9.99f } }
		};

		/// <summary>
		/// What a login reply adds for the home screen: the store's mojo offers, and, while the account has won no
		/// level, the first guide (in the reply only, so it is not kept in the account).
		/// </summary>
		public static void Login(Account a, dynamic r)
		{
			r.commonResponse.hasMojoConf = true;
			r.commonResponse.mojoConfs.Add(Offers);
			if (!a.City.instance.levels.Exists(e => e.star > 0))
			{
				r.commonResponse.city = ProtoBuf.Serializer.DeepClone(a.City);
				r.commonResponse.city.userGuide = new PBViewUserGuide { guideGid = conf.Cfg.guideConf[0].gid, status = PBViewUserGuide.PBGuideStatus.START };
			}
		}

		/// <summary>
		/// Puts count bought of the item gid in the bag; an item of the gold type is its gold.
		/// </summary>
		public static void Deliver(Account a, int gid, int count)
		{
			PBItemConf item = conf.GetItemConf(gid);
			if (item != null && item.type == (int)PBItemConf.PBConfItemType.TYPE_GLOD)
			{
				a.City.gold += item.gold * count;
			}
			else
			{
				a.AddItem(gid, count);
			}
		}

		/// <summary>
		/// The box rewards of count used items, if they are chests: given, and told in the reply.
		/// </summary>
		public static void Open(Account a, PBViewItem item, int count, dynamic r)
		{
			foreach (PBConfReward e in conf.GetItemConf(item.gid).boxRewrds)
			{
				a.Give(e.type, e.count * count);
				r.response.generateRewards.Add(new PBViewReward { type = e.type, count = e.count * count, level = e.level });
			}
			r.commonResponse.city = a.Part(false, true);
		}

		/// <summary>
		/// Names the account (its row among the arena opponents too); an empty name is refused.
		/// </summary>
		public static void SetName(Account a, string name, dynamic r)
		{
			if (string.IsNullOrWhiteSpace(name))
			{
				r.commonResponse.error = ErrorNoName;
				return;
			}
			a.City.userInfo.name = name.Trim();
			a.City.userInfo.isSetName = true;
			r.commonResponse.city = a.Part(false, false);
			r.commonResponse.city.userInfo = a.City.userInfo;
			r.commonResponse.city.arenaOpps.AddRange(a.City.arenaOpps);
		}
	}
}
