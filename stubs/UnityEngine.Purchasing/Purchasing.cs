// Stand-in for Unity's in-app billing (UnityEngine.Purchasing). Initialize hands the listener a
// store holding the builder's products; every purchase the store is asked for ends in
// OnPurchaseFailed, unpaid. Nothing here can make it pay: only a caller that builds its own
// PurchaseEventArgs and calls ProcessPurchase (a test) completes one.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Purchasing
{
	public enum ProductType { Consumable, NonConsumable, Subscription }

	public enum PurchaseProcessingResult { Complete, Pending }

	public enum PurchaseFailureReason { PurchasingUnavailable, ExistingPurchasePending, ProductUnavailable, SignatureInvalid, UserCancelled, PaymentDeclined, DuplicateTransaction, Unknown }

	public enum InitializationFailureReason { PurchasingUnavailable, NoProductsAvailable, AppNotKnown }

	public class ProductDefinition
	{
		public ProductDefinition(string id, ProductType type)
		{
			this.id = id;
			storeSpecificId = id;
			this.type = type;
		}

		public string id { get; }
		public string storeSpecificId { get; }
		public ProductType type { get; }
	}

	public class Product
	{
		public Product(ProductDefinition definition) { this.definition = definition; }

		public ProductDefinition definition { get; }
		/// <summary>
		/// Always true here; in Unity IAP it depends on what the store reported for the product.
		/// </summary>
		public bool availableToPurchase { get { return true; } }
	}

	public class ProductCollection
	{
		internal readonly List<Product> all = new List<Product>();

		public Product WithID(string id) { return all.FirstOrDefault(p => p.definition.id == id); }
	}

	public class PurchaseEventArgs
	{
		public PurchaseEventArgs(Product purchasedProduct) { this.purchasedProduct = purchasedProduct; }

		public Product purchasedProduct { get; }
	}

	public interface IStoreListener
	{
		void OnInitialized(IStoreController controller, IExtensionProvider extensions);
		void OnInitializeFailed(InitializationFailureReason error);
		PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
		void OnPurchaseFailed(Product i, PurchaseFailureReason p);
	}

	public interface IStoreController
	{
		ProductCollection products { get; }
		void InitiatePurchase(Product product);
	}

	public interface IStoreExtension { }

	public interface IAppleExtensions : IStoreExtension
	{
		void RestoreTransactions(Action<bool> callback);
	}

	public interface IExtensionProvider
	{
		T GetExtension<T>() where T : IStoreExtension;
	}

	public interface IPurchasingModule { }

	public class StandardPurchasingModule : IPurchasingModule
	{
		public static StandardPurchasingModule Instance() { return new StandardPurchasingModule(); }
	}

	public class ConfigurationBuilder
	{
		internal readonly List<ProductDefinition> products = new List<ProductDefinition>();

		/// <summary>
		/// Both modules are ignored here; the builder holds only the products added to it.
		/// </summary>
		public static ConfigurationBuilder Instance(IPurchasingModule first, params IPurchasingModule[] rest) { return new ConfigurationBuilder(); }

		public ConfigurationBuilder AddProduct(string id, ProductType type)
		{
			products.Add(new ProductDefinition(id, type));
			return this;
		}
	}

	public static class UnityPurchasing
	{
		public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
		{
			Store store = new Store(listener);
			store.products.all.AddRange(builder.products.Select(d => new Product(d)));
			// Initialization finishes here before Initialize returns, whereas Unity IAP reports it
			// later, once the store has answered.
			if (store.products.all.Count == 0) listener.OnInitializeFailed(InitializationFailureReason.NoProductsAvailable);
			else listener.OnInitialized(store, store);
		}

		class Store : IStoreController, IExtensionProvider, IAppleExtensions
		{
			readonly IStoreListener listener;

			public Store(IStoreListener listener) { this.listener = listener; }

			public ProductCollection products { get; } = new ProductCollection();

			/// <summary>No payment can be taken here: the purchase is declined.</summary>
			public void InitiatePurchase(Product product) { listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined); }

			public T GetExtension<T>() where T : IStoreExtension { return this is T t ? t : default(T); }

			/// <summary>Nothing was ever paid for, so nothing comes back; the restore itself succeeds.</summary>
			public void RestoreTransactions(Action<bool> callback) { callback(true); }
		}
	}
}
