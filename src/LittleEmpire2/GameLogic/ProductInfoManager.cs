using System.Collections.Generic;
using userconfigs;

namespace LittleEmpire2.GameLogic
{
	/// <summary>
	/// The store products the server priced, and the currency that purchase receipts are sent with.
	/// </summary>
	public class ProductInfoManager
	{
		public static readonly ProductInfoManager Instance = new ProductInfoManager();

		public string PriceLocale;

		public List<ProductInfo> Products = new List<ProductInfo>();

		public void Add(ProductInfo product)
		{
			this.Products.Add(product);
		}

		public class ProductInfo
		{
			public string ProductId;

			public string productPrice;

			public string PriceLocale;

			public PBMojoPriceConf.PBPayMethod payMethod;

			public PBMojoPriceConf.PBPaySubmethod paySubMethod;

			public PBMojoPriceConf.PBCurrencyCode currencyCode;

			public string amount;
		}
	}
}
