// Stand-in for Unity IAP and the store behind it: it answers a purchase unpaid unless a test's own call sets it to pay.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.Purchasing {

	public interface IStoreListener {
		void OnInitialized (IStoreController controller, IExtensionProvider extensions);
		PurchaseProcessingResult ProcessPurchase (PurchaseEventArgs args);
		void OnPurchaseFailed (Product product, PurchaseFailureReason failureReason);
	}

	public interface IStoreController {
		ProductCollection products { get; }
		void InitiatePurchase (Product product);
	}

	public interface IExtensionProvider {
	}

	public class StandardPurchasingModule {

		public static StandardPurchasingModule Instance () {
			return new StandardPurchasingModule ();
		}
	}

	public class ConfigurationBuilder {

		internal readonly List<string> productIds = new List<string> ();

		public static ConfigurationBuilder Instance (StandardPurchasingModule module) {
			return new ConfigurationBuilder ();
		}

		public void AddProduct (string id, ProductType type) {
			productIds.Add (id);
		}
	}

	public static class UnityPurchasing {

		public static void Initialize (IStoreListener listener, ConfigurationBuilder builder) {
			Engine.startCoroutine (answer (new Store (listener, builder.productIds)));
		}

		// The store answers on the next frame
		static IEnumerator answer (Store store) {
			yield return null;
			store.listener.OnInitialized (store, store);
		}
	}

	// The store's side: the products it has, and what the player owns
	public class Store : IStoreController, IExtensionProvider {

		// Set by a test's own call only
		public static bool pays;

		// Owned products stay with the player's account for the run, across app sessions
		public static readonly HashSet<string> owned = new HashSet<string> ();

		internal readonly IStoreListener listener;

		public ProductCollection products { get; private set; }

		internal Store (IStoreListener listener, List<string> productIds) {
			this.listener = listener;
			products = new ProductCollection (productIds.ConvertAll (id => new Product (id)));
		}

		/// <summary>
		/// This answers at once and ignores what ProcessPurchase returns, whereas Unity IAP answers
		/// later and keeps a Pending purchase open until it is confirmed.
		/// </summary>
		public void InitiatePurchase (Product product) {
			if (!pays) {
				Console.WriteLine ("Store: payment declined for " + product.definition.id);
				listener.OnPurchaseFailed (product, PurchaseFailureReason.PaymentDeclined);
				return;
			}
			owned.Add (product.definition.id);
			Console.WriteLine ("Store: paid for " + product.definition.id);
			listener.ProcessPurchase (new PurchaseEventArgs (product));
		}
	}

	public class ProductCollection {

		readonly List<Product> all;

		internal ProductCollection (List<Product> all) {
			this.all = all;
		}

		public Product WithID (string id) {
			return all.Find (p => p.definition.id == id);
		}
	}

	public class Product {

		public readonly ProductDefinition definition;
		/// <summary>
		/// This is always true here; in Unity IAP it depends on the store.
		/// </summary>
		public readonly bool availableToPurchase = true;

		internal Product (string id) {
			definition = new ProductDefinition (id);
		}

		public bool hasReceipt {
			get { return Store.owned.Contains (definition.id); }
		}
	}

	public class ProductDefinition {

		public readonly string id, storeSpecificId;

		internal ProductDefinition (string id) {
			this.id = id;
			storeSpecificId = id;
		}
	}

	public class PurchaseEventArgs {

		public readonly Product purchasedProduct;

		internal PurchaseEventArgs (Product purchasedProduct) {
			this.purchasedProduct = purchasedProduct;
		}
	}

	public enum ProductType {
		NonConsumable
	}

	public enum PurchaseProcessingResult {
		Complete
	}

	/// <summary>
	/// There are no values, so initialization never fails here, unlike Unity IAP, which can call
	/// OnInitializeFailed.
	/// </summary>
	public enum InitializationFailureReason {
	}

	public enum PurchaseFailureReason {
		PaymentDeclined
	}
}
