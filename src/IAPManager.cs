using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;


// Deriving the IAPManagement class from IStoreListener enables it to receive messages from Unity Purchasing.
public class IAPManager : MonoBehaviour, IStoreListener
{
    /// <summary>
    /// Static, so all IAPManager instances share one controller and Start only initializes while it
    /// is still null.
    /// </summary>
    private static IStoreController m_StoreController;          // The Unity Purchasing system.
    private static IExtensionProvider m_StoreExtensionProvider; // The store-specific Purchasing subsystems.

    /// <summary>
    /// These general IDs are what WithID looks up and what ProcessPurchase compares against,
    /// ordinally and case-sensitively.
    /// </summary>
    public static string kProductIDConsumable = "consumable";
    public static string kProductIDNonConsumable = "noads3";
    public static string kProductIDSubscription = "subscription";
    /// <summary>
    /// Static flag written by CheckProd, CProd and ProcessPurchase; it stays false until one of
    /// them sets it.
    /// </summary>
    public static bool IAP_Purchased;
    public GameObject Noadsbutton;
    // Apple App Store-specific product identifier for the subscription product.
    private static string kProductNameAppleSubscription = "com.unity3d.subscription.new";

    // Google Play Store-specific product identifier subscription product.
    private static string kProductNameGooglePlaySubscription = "com.unity3d.subscription.original";

    //Initialize IAP and check the purchase
    private void Start()
    {
        if (m_StoreController == null)
        {
            InitializePurchasing();
        }
        // Initialization finishes asynchronously in OnInitialized, so this first check may find it
        // not ready and fall back to the save file.
        CheckProdPlay();
    }

    //Initialize IAP
    public void InitializePurchasing()
    {

        // Guards against building and initializing the store a second time.
        if (IsInitialized())
        {
            return;
        }
        //defines purchases in the store
        var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());
        builder.AddProduct(kProductIDConsumable, ProductType.Consumable);
        builder.AddProduct(kProductIDNonConsumable, ProductType.NonConsumable);

        // The subscription has a different store-specific ID on each store; the rest of the code
        // only uses the general ID.
        builder.AddProduct(kProductIDSubscription, ProductType.Subscription, new IDs
            {
                { kProductNameAppleSubscription, AppleAppStore.Name },
                { kProductNameGooglePlaySubscription, GooglePlay.Name }
            });

        // The result arrives later on this instance, in OnInitialized or OnInitializeFailed.
        UnityPurchasing.Initialize(this, builder);


    }

    // Returns whether purchasing was initialized
    private bool IsInitialized()
    {
        // Both references are set together in OnInitialized, so either being null means not ready.
        return m_StoreController != null && m_StoreExtensionProvider != null;
    }

    //PurchaseProduct actions
    public void BuyConsumable()
    {
        
        BuyProductID(kProductIDConsumable);
    }

    public void BuyNonConsumable()
    {
        
        BuyProductID(kProductIDNonConsumable);
    }

    public void BuySubscription()
    {
        BuyProductID(kProductIDSubscription);
    }

    public void CheckProdPlay()
    {
        //perform this function in the background
        StartCoroutine(CheckProd(kProductIDNonConsumable));
    }

    /// <summary>
    /// The parameter shadows the static field of the same name. When the store is ready, the
    /// receipt decides IAP_Purchased. Otherwise the save file decides it, then initialization is
    /// retried and the check reruns every 2 seconds until the store is initialized.
    /// </summary>
    private IEnumerator CheckProd(string kProductIDNonConsumable)
    {
        // The device identifier written into the save file ties it to this device, so a file from
        // another device fails the comparison below.
        string validpurchase = SystemInfo.deviceUniqueIdentifier;
        //writes the save file if the receipt is present
        if (IsInitialized())
        {
            Product productiap = m_StoreController.products.WithID(kProductIDNonConsumable);
            if (productiap != null && productiap.hasReceipt)
            {
                IAP_Purchased = true;
                SaveManager data = new SaveManager();
                data.validpurchase = validpurchase;
                // Overwrites any earlier file at the same path ProcessPurchase writes.
                File.WriteAllText(Application.persistentDataPath + "/savefile.solrivik", JsonUtility.ToJson(data));
            }
            else
            {
                // A missing receipt clears the flag even when the save file says purchased.
                IAP_Purchased = false;
            }
        }

        else // fall back to the save file
        {
            if (File.Exists(Application.persistentDataPath + "/savefile.solrivik"))
            {
                SaveManager data = null;
                // JsonUtility.FromJson throws ArgumentException on malformed JSON; it is caught so
                // a corrupt file counts as not purchased.
                try
                {
                    data = JsonUtility.FromJson<SaveManager>(File.ReadAllText(Application.persistentDataPath + "/savefile.solrivik"));
                }
                catch (ArgumentException)
                {
                }
                // data is null when parsing failed, and a different device identifier also counts
                // as not purchased.
                if (data != null && validpurchase == data.validpurchase)
                {
                    IAP_Purchased = true;
                }
                else 
                {
                    IAP_Purchased = false;
                }

            }
            
            // Returns at once if the store is already initialized.
            InitializePurchasing();
            // Each retry starts a fresh coroutine through CheckProdPlay instead of looping in this
            // one.
            yield return new WaitForSeconds(2);
            CheckProdPlay();
        }

    }

    //checks purchase data, if exists, sets bool to true
    public void CProd (string prodid) 
    { 
        // Same receipt check as CheckProd, but it writes no save file. While the store is not
        // initialized, IAP_Purchased keeps its current value.
        if (IsInitialized())
        {
            Product productiap = m_StoreController.products.WithID(prodid);
            if (productiap != null && productiap.hasReceipt)
            {
           
                IAP_Purchased = true;
                

            }

            else
            {
                IAP_Purchased = false;
            }
        }
    }
    //if purchasing available, trigger purchase
    private void BuyProductID(string productId)
    {

            // If Purchasing has been initialized ...
            if (IsInitialized())
            {
                // ... look up the Product reference with the general product identifier and the Purchasing 
                // system's products collection.
                Product product = m_StoreController.products.WithID(productId);

                // If the look up found a product for this device's store and that product is ready to be sold ... 
                if (product != null && product.availableToPurchase)
                {
                    Debug.Log(string.Format("Purchasing product asychronously: '{0}'", product.definition.id));// ... buy the product. Expect a response either through ProcessPurchase or OnPurchaseFailed asynchronously.
                    m_StoreController.InitiatePurchase(product);
                }
                
                else
                {
                // ... report the product look-up failure situation  
                Debug.Log("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
                }
            }
            // Otherwise ...
            else
            {
                // ... report the fact Purchasing has not succeeded initializing yet. Consider waiting longer or 
                // retrying initialization.
                Debug.Log("BuyProductID FAIL. Not initialized.");
            }

    }




    //Restore purchases
    public void RestorePurchases()
    {
        // If Purchasing has not yet been set up ...
        if (!IsInitialized())
        {
            // ... report the situation and stop restoring. Consider either waiting longer, or retrying initialization.
            Debug.Log("RestorePurchases FAIL. Not initialized.");
            return;
        }

        // If we are running on an Apple device ... 
        if (Application.platform == RuntimePlatform.IPhonePlayer ||
            Application.platform == RuntimePlatform.OSXPlayer)
        {
            // ... begin restoring purchases
            Debug.Log("RestorePurchases started ...");

            // Fetch the Apple store-specific subsystem.
            var apple = m_StoreExtensionProvider.GetExtension<IAppleExtensions>();
            // Begin the asynchronous process of restoring purchases. Expect a confirmation response in 
            // the Action<bool> below, and ProcessPurchase if there are previously purchased products to restore.
            apple.RestoreTransactions((result) => {
                // The first phase of restoration. If no more responses are received on ProcessPurchase then 
                // no purchases are available to be restored.
                Debug.Log("RestorePurchases continuing: " + result + ". If no further messages, no purchases available to restore.");
            });
        }
        // Otherwise ...
        else
        {
            // We are not running on an Apple device. No work is necessary to restore purchases.
            Debug.Log("RestorePurchases FAIL. Not supported on this platform. Current = " + Application.platform);
        }
    }


    //
    // --- IStoreListener
    //

    // called when IAP has been initialized 
    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        // Purchasing has succeeded initializing. Collect our Purchasing references.
        Debug.Log("OnInitialized: PASS");

        // Overall Purchasing system, configured with products for this application.
        m_StoreController = controller;
        // Store specific subsystem, for accessing device-specific store features.
        m_StoreExtensionProvider = extensions;
    }


    /// <summary>
    /// Only logged; the controller stays null, so CheckProd keeps taking the save-file path and
    /// retrying.
    /// </summary>
    public void OnInitializeFailed(InitializationFailureReason error)
    {
        // Purchasing set-up has not succeeded. Check error for reason. Consider sharing this reason with the user.
        Debug.Log("OnInitializeFailed InitializationFailureReason:" + error);
    }

    //IAP was made
    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
    {
        string validpurchase = SystemInfo.deviceUniqueIdentifier;
        // A consumable product has been purchased by this user.
        if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable, StringComparison.Ordinal))
        {
            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
        }
        // Or ... a non-consumable product has been purchased by this user.
        
        else if (String.Equals(args.purchasedProduct.definition.id, kProductIDNonConsumable, StringComparison.Ordinal))
        {
            Debug.Log("It's working");
            
            // Noadsbutton must be assigned, because it is used before the save file is written.
            IAP_Purchased = true;
           
            Noadsbutton.gameObject.SetActive(false);
            //save data because unity purchase data isnt very stable
            SaveManager data = new SaveManager();
            // Same format CheckProd writes, so the fallback comparison accepts it on a later
            // launch.
            data.validpurchase = validpurchase;
            File.WriteAllText(Application.persistentDataPath + "/savefile.solrivik", JsonUtility.ToJson(data));
        }
        // Or ... a subscription product has been purchased by this user.
        else if (String.Equals(args.purchasedProduct.definition.id, kProductIDSubscription, StringComparison.Ordinal))
        {
            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));

        }
        // Or ... an unknown product has been purchased by this user.
        else
        {
            // Unrecognized products still return Complete below, so they are acknowledged without
            // being granted.
            Debug.Log(string.Format("ProcessPurchase: FAIL. Unrecognized product: '{0}'", args.purchasedProduct.definition.id));
        }

        // Return a flag indicating whether this product has completely been received, or if the application needs 
        // to be reminded of this purchase at next app launch. Use PurchaseProcessingResult.Pending when still 
        // saving purchased products to the cloud, and when that save is delayed. 
        return PurchaseProcessingResult.Complete;
    }


    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
    {
        // A product purchase attempt did not succeed. Check failureReason for more detail. Consider sharing 
        // this reason with the user to guide their troubleshooting actions.
        Debug.Log(string.Format("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}", product.definition.storeSpecificId, failureReason));
    }
}

    /// <summary>
    /// Serializable, with a public field, so JsonUtility can write and read validpurchase.
    /// </summary>
    [System.Serializable]
    class SaveManager
    {
        public string validpurchase;

    }
