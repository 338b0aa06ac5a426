// Stand-in for the Unity IAP store (UnityEngine.Purchasing). No store can be reached here: products
// are available with no price list (price 0), and a purchase answers unpaid unless a test's own call
// (UnityPurchasing.PayForTests) made the store pay.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Purchasing
{
	public enum ProductType { Consumable, NonConsumable }

	public enum PurchaseProcessingResult { Complete }

	public enum InitializationFailureReason { PurchasingUnavailable }

	public enum PurchaseFailureReason { PaymentDeclined }

	public interface IPurchasingModule
	{
	}

	public class StandardPurchasingModule : IPurchasingModule
	{
		public static StandardPurchasingModule Instance () { return new StandardPurchasingModule (); }
	}

	public class ConfigurationBuilder
	{
		internal readonly List<Product> products = new List<Product> ();

		public static ConfigurationBuilder Instance (IPurchasingModule module) { return new ConfigurationBuilder (); }

		/// <summary>
		/// The product type is ignored.
		/// </summary>
		public void AddProduct (string id, ProductType type) { products.Add (new Product (id)); }
	}

	public class ProductDefinition
	{
		public string id, storeSpecificId;
	}

	public class ProductMetadata
	{
		public decimal localizedPrice;
		public string localizedPriceString = string.Empty;
	}

	public class Product
	{
		public ProductDefinition definition;
		public ProductMetadata metadata = new ProductMetadata ();
		public bool availableToPurchase = true;

		internal Product (string id) { definition = new ProductDefinition { id = id, storeSpecificId = id }; }
	}

	public class ProductCollection
	{
		internal List<Product> all;

		public Product WithID (string id) { return all.FirstOrDefault (p => p.definition.id == id); }
	}

	public class PurchaseEventArgs
	{
		public Product purchasedProduct;
	}

	public interface IStoreListener
	{
		void OnInitialized (IStoreController controller, IExtensionProvider extensions);
		void OnInitializeFailed (InitializationFailureReason error);
		PurchaseProcessingResult ProcessPurchase (PurchaseEventArgs e);
		void OnPurchaseFailed (Product i, PurchaseFailureReason p);
	}

	public interface IStoreController
	{
		ProductCollection products { get; }
		void InitiatePurchase (Product product);
	}

	public interface IStoreExtension
	{
	}

	public interface IAppleExtensions : IStoreExtension
	{
		void RestoreTransactions (Action<bool> callback);
	}

	public interface IExtensionProvider
	{
		T GetExtension<T> () where T : IStoreExtension;
	}

	public static class UnityPurchasing
	{
		static bool pays;

		/// <summary>Only for a test's own call: makes the store pay (true) or decline (false).</summary>
		public static void PayForTests (bool value) { pays = value; }

		public static void Initialize (IStoreListener listener, ConfigurationBuilder builder)
		{
			Store store = new Store { listener = listener, products = new ProductCollection { all = builder.products } };
			// Answers inside this call, before Initialize returns; Unity's store reports back
			// later, asynchronously.
			listener.OnInitialized (store, store);
		}

		class Store : IStoreController, IExtensionProvider, IAppleExtensions
		{
			internal IStoreListener listener;
			public ProductCollection products { get; internal set; }

			public void InitiatePurchase (Product product)
			{
				if (pays)
					listener.ProcessPurchase (new PurchaseEventArgs { purchasedProduct = product });
				else
					listener.OnPurchaseFailed (product, PurchaseFailureReason.PaymentDeclined);
			}

			public T GetExtension<T> () where T : IStoreExtension { return (T)(object)this; }

			/// <summary>
			/// Reports failure at once; Unity's Apple extension asks the store and calls back
			/// later.
			/// </summary>
			public void RestoreTransactions (Action<bool> callback) { callback (false); }
		}
	}
}

namespace UnityEngine.Purchasing.Security
{
	/// <summary>Placeholder: the scripts name this namespace only in a using.</summary>
	internal static class Placeholder
	{
	}
}
