// Stand-in for Unity IAP (UnityEngine.Purchasing): a store that answers unpaid; a product carries a receipt only
// after a test's own call completes its purchase.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.StandIn;

namespace UnityEngine.Purchasing
{
    public enum ProductType
    {
        Consumable,
        NonConsumable,
        Subscription
    }

    public enum PurchaseProcessingResult
    {
        Complete,
        Pending
    }

    public enum PurchaseFailureReason
    {
        PurchasingUnavailable,
        ProductUnavailable,
        Unknown
    }

    public enum InitializationFailureReason
    {
        PurchasingUnavailable,
        NoProductsAvailable,
        AppNotKnown
    }

    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);

        void OnInitializeFailed(InitializationFailureReason error);

        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);

        void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason);
    }

    public interface IStoreController
    {
        ProductCollection products { get; }

        void InitiatePurchase(Product product);
    }

    public interface IStoreExtension
    {
    }

    public interface IExtensionProvider
    {
        T GetExtension<T>() where T : IStoreExtension;
    }

    public interface IAppleExtensions : IStoreExtension
    {
        void RestoreTransactions(Action<bool> callback);
    }

    public static class AppleAppStore
    {
        public const string Name = "AppleAppStore";
    }

    public static class GooglePlay
    {
        public const string Name = "GooglePlay";
    }

    public class ProductDefinition
    {
        public ProductDefinition(string id, string storeSpecificId, ProductType type)
        {
            this.id = id;
            this.storeSpecificId = storeSpecificId;
            this.type = type;
        }

        public ProductDefinition(string id, ProductType type)
            : this(id, id, type)
        {
        }

        public string id { get; private set; }

        public string storeSpecificId { get; private set; }

        public ProductType type { get; private set; }
    }

    // A store product: always on sale, with a receipt once its purchase is completed in this run.
    public class Product
    {
        public Product(ProductDefinition definition)
        {
            this.definition = definition;
        }

        public ProductDefinition definition { get; private set; }

        /// <summary>
        /// This is always true here; in Unity it tells whether the store offered the product during
        /// setup.
        /// </summary>
        public bool availableToPurchase
        {
            get { return true; }
        }

        public bool hasReceipt
        {
            get { return UnityPurchasing.purchased.Contains(definition.id); }
        }
    }

    public class ProductCollection
    {
        readonly List<Product> list;

        internal ProductCollection(List<Product> list)
        {
            this.list = list;
        }

        // The product with that id (or store-specific id), else null.
        public Product WithID(string id)
        {
            foreach (Product p in list)
            {
                if (p.definition.id == id || p.definition.storeSpecificId == id)
                {
                    return p;
                }
            }
            return null;
        }
    }

    public class PurchaseEventArgs
    {
        public PurchaseEventArgs(Product purchasedProduct)
        {
            this.purchasedProduct = purchasedProduct;
        }

        public Product purchasedProduct { get; private set; }
    }

    // Store-specific ids by store name; this store has no name of its own, so products keep their ids.
    public class IDs : IEnumerable<KeyValuePair<string, string>>
    {
        readonly Dictionary<string, string> byStore = new Dictionary<string, string>();

        public void Add(string id, params string[] stores)
        {
            foreach (string store in stores)
            {
                byStore[store] = id;
            }
        }

        public IEnumerator<KeyValuePair<string, string>> GetEnumerator()
        {
            return byStore.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class StandardPurchasingModule
    {
        static readonly StandardPurchasingModule instance = new StandardPurchasingModule();

        StandardPurchasingModule()
        {
        }

        public static StandardPurchasingModule Instance()
        {
            return instance;
        }
    }

    public class ConfigurationBuilder
    {
        internal readonly List<ProductDefinition> products = new List<ProductDefinition>();

        ConfigurationBuilder()
        {
        }

        /// <summary>
        /// The module is ignored and every builder starts empty; in Unity the module chooses which
        /// store is used.
        /// </summary>
        public static ConfigurationBuilder Instance(StandardPurchasingModule module)
        {
            return new ConfigurationBuilder();
        }

        public ConfigurationBuilder AddProduct(string id, ProductType type)
        {
            products.Add(new ProductDefinition(id, type));
            return this;
        }

        public ConfigurationBuilder AddProduct(string id, ProductType type, IDs storeIDs)
        {
            // storeIDs is dropped, so storeSpecificId always equals id; Unity takes the id listed
            // for the store in use.
            return AddProduct(id, type);
        }
    }

    public static class UnityPurchasing
    {
        internal static readonly HashSet<string> purchased = new HashSet<string>();
        static IStoreListener setUpFor;
        static ProductCollection setUpWith;

        // Sets the store up on the next frame: the listener's OnInitialized gets a controller holding
        // the builder's products.
        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            List<Product> products = new List<Product>();
            foreach (ProductDefinition d in builder.products)
            {
                products.Add(new Product(d));
            }
            long asked = Engine.FrameCount;
            Action answer = null;
            answer = () =>
            {
                // Setup never fails here, so nothing calls OnInitializeFailed; Unity calls it when
                // initialization cannot finish.
                if (Engine.FrameCount > asked)
                {
                    Engine.AfterStart -= answer;
                    setUpFor = listener;
                    setUpWith = new ProductCollection(products);
                    listener.OnInitialized(new StoreController(listener, setUpWith), new ExtensionProvider());
                }
            };
            Engine.AfterStart += answer;
        }

        // For a test's own call only: the product's purchase completes, so it has a receipt for the
        // rest of this run, and the listener's ProcessPurchase is called.
        internal static void CompletePurchase(string id)
        {
            Product product = setUpWith?.WithID(id) ?? throw new InvalidOperationException("the store is not set up with " + id);
            purchased.Add(product.definition.id);
            // The listener's Complete or Pending answer is ignored, and the receipt is already
            // set; in Unity a Pending purchase stays open until it is confirmed.
            setUpFor.ProcessPurchase(new PurchaseEventArgs(product));
        }

        // Every purchase fails: the listener's OnPurchaseFailed is called at once.
        class StoreController : IStoreController
        {
            readonly IStoreListener listener;

            public StoreController(IStoreListener listener, ProductCollection products)
            {
                this.listener = listener;
                this.products = products;
            }

            public ProductCollection products { get; private set; }

            public void InitiatePurchase(Product product)
            {
                listener.OnPurchaseFailed(product, PurchaseFailureReason.PurchasingUnavailable);
            }
        }

        // Restoring finishes with success and nothing to restore.
        class ExtensionProvider : IExtensionProvider, IAppleExtensions
        {
            public T GetExtension<T>() where T : IStoreExtension
            {
                return this is T extension ? extension : default(T);
            }

            public void RestoreTransactions(Action<bool> callback)
            {
                if (callback != null)
                {
                    callback(true);
                }
            }
        }
    }
}
