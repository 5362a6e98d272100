namespace LittleEmpire2.GameLogic
{
	/// <summary>
	/// Stand-in for the channel SDK: it keeps what the game hands it and shows nothing. Its store takes no
	/// payment, so a purchase never completes.
	/// </summary>
	public class ChannelDockingManager
	{
		public static readonly ChannelDockingManager Instance = new ChannelDockingManager();

		public PurchaseType LastPurchaseType;

		public string ProductIds;

		private PurchaseManager purchaseManager = new PurchaseManager();

		public PurchaseManager GetPurchaseManager()
		{
			return this.purchaseManager;
		}

		public void GetProductId(string productIds)
		{
			this.ProductIds = productIds;
		}

		public string GetCurrentChannel()
		{
			return string.Empty;
		}

		public void ShowChannelCenterView()
		{
		}

		public void LaunchWeiXin(string text)
		{
			Logger.Log("WeiXin share: " + text);
		}

		public enum PurchaseType
		{
		}

		public class PurchaseManager
		{
			public string CurrentOrderId;

			public userconfigs.PBMojoPriceConf CurrentItemConf;

			/// <summary>
			/// The store answers unpaid, which the game tells the player.
			/// </summary>
			public void Purchase()
			{
				Logger.Log("Purchase of order " + this.CurrentOrderId + " not paid");
				UI.UICommon.ShowToast(MultilanguageMgr.GetMutiText("purchase_unpaid"));
			}
		}
	}
}
