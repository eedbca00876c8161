using System;
using UnityEngine;
using UnityEngine.Purchasing;

/// <summary>
/// Store listener for the single non-consumable remove-ads product.
/// </summary>
public class IAPManager : MonoBehaviour, IStoreListener {

	/// <summary>
	/// Static so that a new instance in another scene reuses the initialized store, and Start skips
	/// initializing again.
	/// </summary>
	private static IStoreController m_StoreController;          // The Unity Purchasing system.
	private static IExtensionProvider m_StoreExtensionProvider; // The store-specific Purchasing subsystems.

	//Product ID
	public static string product_remove_ads = "remove_ads";

	/// <summary>
	/// Static flag, so the ownership check runs once per app session and not once per instance.
	/// </summary>
	private static int validate_remove_ads = 0;

	private static string kProductNameGooglePlaySubscription =  "com.unity3d.subscription.original"; 

	// Use this for initialization
	void Start () {

		if (m_StoreController == null) {
			InitializePurchasing ();
		}

	}

	//Initialize IAP
	public void InitializePurchasing() 
	{
		//Is this already initialized?
		if (IsInitialized()) {
			return;
		}

		// Create a builder, first passing in a suite of Unity provided stores.
		var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());

		// A non-consumable keeps its receipt, so ownership can be read back through hasReceipt on
		// later launches.
		builder.AddProduct(product_remove_ads, ProductType.NonConsumable);

		// Completes asynchronously through OnInitialized or OnInitializeFailed on this object.
		UnityPurchasing.Initialize (this, builder); //Mulai Inisiasi
	}

	/// <summary>
	/// Both are assigned only in OnInitialized.
	/// </summary>
	private bool IsInitialized() {
		return m_StoreController != null && m_StoreExtensionProvider != null;
	}

	//Remove Ads
	public void buyRemoveAds() {
		BuyProductID (product_remove_ads);
	}

	private void BuyProductID(string productId) {

		//Is IAP initialized?
		if (IsInitialized ()) {

			Product product = m_StoreController.products.WithID (productId);
			
			//Check if the product is available?
			if (product != null && product.availableToPurchase) {
				Debug.Log (string.Format ("Purchasing product asychronously: '{0}'", product.definition.id));
				// The result arrives later, through ProcessPurchase or OnPurchaseFailed.
				m_StoreController.InitiatePurchase (product);	
			}
			
			//Apakah product tidak ada
			else  {
				Debug.Log ("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
			}

		} 
		else {
			Debug.Log ("BuyProductID FAIL. Not initialized.");
		}
	}

	//
	// --- IStoreListener
	//

	public void OnInitialized(IStoreController controller, IExtensionProvider extensions) //Is initialized
	{
		Debug.Log ("OnInitialized: PASS");

		// Overall Purchasing system, configured with products for this application.
		m_StoreController = controller;

		// Store specific subsystem, for accessing device-specific store features.
		m_StoreExtensionProvider = extensions;

		//Check validation remove ads
		if(validate_remove_ads == 0) {
			checkValidationRemoveAds (product_remove_ads);
			validate_remove_ads = 1;
		}
	}


	public void OnInitializeFailed(InitializationFailureReason error) //Initialize Failed 
	{
		Debug.Log("OnInitializeFailed InitializationFailureReason:" + error);
	}

	public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args) //Check after purchase completed
	{
		// Ordinal comparison, so the id must match exactly, including case.
		if (String.Equals (args.purchasedProduct.definition.id, product_remove_ads, StringComparison.Ordinal)) {

			Debug.Log ("Ads is Removed!");

			//Do some function to remove ads
			AdmobAdHandlerScript adHandler = GameObject.Find ("AdmobHandler").GetComponent<AdmobAdHandlerScript> ();
			adHandler.disableAds ();

		} 

		else {
			Debug.Log (string.Format ("ProcessPurchase: FAIL. Unrecognized product: '{0}'", args.purchasedProduct.definition.id));
		}

		// Complete tells the store the purchase is handled, so it is not delivered again. Unknown
		// products are completed as well.
		return PurchaseProcessingResult.Complete;
	}

	public void OnPurchaseFailed (Product product, PurchaseFailureReason failureReason) //Check after purchase failed
	{
		Debug.Log (string.Format ("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}", product.definition.storeSpecificId, failureReason));
	}


	//Function untuk validasi apakah user sudah membeli remove ads
	public void checkValidationRemoveAds(string productID) {

		//Variable Product (Check Product)
		Product product = m_StoreController.products.WithID(productID);

		//Get Object GameObject and Script
		AdmobAdHandlerScript adHandler = GameObject.Find("AdmobHandler").GetComponent<AdmobAdHandlerScript>();

		//Check if user already have receipt, then disable ads
		if(product != null && product.hasReceipt) {

			// A receipt means remove-ads is owned, and ads are switched off. Without one, ads are
			// switched on.
			Debug.Log("It is True");
			adHandler.disableAds();
			
		} 

		//if not, enable ads
		else {

			Debug.Log("It is False");
			adHandler.enableAds();

		}

	}

}
