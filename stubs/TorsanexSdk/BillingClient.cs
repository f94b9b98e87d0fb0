// Stand-in for the billing SDK's Java classes (ru.torsanex.sdk.billingclient and its Task): the
// client factory, the client, its products and purchases use cases and models. There is no
// catalogue and no payment app here: the products listed are the ids asked for, and a purchase
// is created and stays unpaid. The client writes its log through the caller's logger factory.
using System;
using System.Collections.Generic;
using System.Reflection;
using Jni;

namespace TorsanexSdk
{
    [JavaClass("ru/torsanex/sdk/billingclient/TorsaNexBillingClientFactory")]
    sealed class TorsaNexBillingClientFactory
    {
        public static readonly TorsaNexBillingClientFactory INSTANCE = new TorsaNexBillingClientFactory();

        BillingClient singleton;

        public bool IsSingletonInitialized() => singleton != null;

        public BillingClient GetSingleton() => singleton;

        public BillingClient Create(object context, string consoleApplicationId, string deeplinkScheme, object superAppTokenProvider = null,
            object externalPaymentLoggerFactory = null, bool debugLogs = false, object internalConfig = null)
        {
            return new BillingClient(consoleApplicationId, externalPaymentLoggerFactory, debugLogs);
        }

        public void Init(object application, string consoleApplicationId, string deeplinkScheme, object superAppTokenProvider = null,
            object externalPaymentLoggerFactory = null, bool debugLogs = false, object internalConfig = null)
        {
            singleton = Create(application, consoleApplicationId, deeplinkScheme, superAppTokenProvider, externalPaymentLoggerFactory, debugLogs, internalConfig);
        }
    }

    // The client behind the TorsaNexBillingClient interface (a Java object of that interface).
    [JavaClass("ru/torsanex/sdk/billingclient/TorsaNexBillingClient")]
    sealed class BillingClient
    {
        readonly object logger;
        readonly bool debugLogs;
        readonly ProductsUseCase products;
        readonly PurchasesUseCase purchases;

        public BillingClient(string consoleApplicationId, object loggerFactory, bool debugLogs)
        {
            if (loggerFactory != null)
                logger = JavaVM.CallMethod(loggerFactory, "create", "(Ljava/lang/String;)Lru/torsanex/sdk/billingclient/provider/logger/ExternalPaymentLogger;", "TorsaNexBilling");
            this.debugLogs = debugLogs;
            products = new ProductsUseCase(this);
            purchases = new PurchasesUseCase(this);
            Log("i", "client created for application " + consoleApplicationId);
        }

        public ProductsUseCase GetProducts() => products;

        public PurchasesUseCase GetPurchases() => purchases;

        // The deeplink back from a payment app: none runs here, so it reports no payment.
        public void OnNewIntent(object intent) => Log("d", "onNewIntent: no payment reported");

        // level: the logger's method d, e, i, v or w; debug lines only with debugLogs.
        internal void Log(string level, string message)
        {
            if (logger != null && (level != "d" || debugLogs))
                JavaVM.CallMethod(logger, level, "(Ljava/lang/Throwable;Lkotlin/jvm/functions/Function0;)V", null, new Func<object>(() => message));
        }
    }

    [JavaClass("ru/torsanex/sdk/billingclient/usecase/ProductsUseCase")]
    sealed class ProductsUseCase
    {
        readonly BillingClient client;

        public ProductsUseCase(BillingClient client)
        {
            this.client = client;
        }

        public Task GetProducts(List<object> productIds)
        {
            var products = new List<object>();
            foreach (object id in productIds)
                products.Add(new Product((string)id));
            client.Log("d", "getProducts: " + products.Count + " products");
            return Task.Success(products);
        }
    }

    [JavaClass("ru/torsanex/sdk/billingclient/usecase/PurchasesUseCase")]
    sealed class PurchasesUseCase
    {
        readonly BillingClient client;
        readonly List<Purchase> purchases = new List<Purchase>();
        int lastId;

        public PurchasesUseCase(BillingClient client)
        {
            this.client = client;
        }

        public Task GetPurchases() => Task.Success(new List<object>(purchases));

        public Task CheckPurchasesAvailability() => Task.Success(new Available());

        // The invoice is made; no payment app pays it, so the purchase stays CREATED.
        public Task PurchaseProduct(string productId, string orderId = null, int? quantity = null, string developerPayload = null)
        {
            var purchase = new Purchase((++lastId).ToString(), productId, orderId, quantity ?? 1, developerPayload);
            purchases.Add(purchase);
            client.Log("i", "purchase " + purchase.PurchaseId + " of " + productId + ": " + purchase.State);
            return Task.Success(purchase);
        }

        public Task ConfirmPurchase(string purchaseId, string developerPayload = null)
        {
            Purchase purchase = purchases.Find(p => p.PurchaseId == purchaseId);
            if (purchase == null || purchase.State != PurchaseState.PAID)
                return Task.Failure("purchase " + purchaseId + " is not paid");
            purchase.State = PurchaseState.CONFIRMED;
            return Task.Success(purchase);
        }

        public Task DeletePurchase(string purchaseId)
        {
            Purchase purchase = purchases.Find(p => p.PurchaseId == purchaseId);
            if (purchase == null)
                return Task.Failure("no purchase " + purchaseId);
            purchases.Remove(purchase);
            purchase.State = PurchaseState.CANCELLED;
            return Task.Success(null);
        }

        public Task GetPurchaseInfo(string purchaseId)
        {
            Purchase purchase = purchases.Find(p => p.PurchaseId == purchaseId);
            return purchase == null ? Task.Failure("no purchase " + purchaseId) : Task.Success(purchase);
        }
    }

    sealed class Available
    {
        public override string ToString() => "Available";
    }

    sealed class Product
    {
        readonly string productId;

        public Product(string productId)
        {
            this.productId = productId;
        }

        public override string ToString() => "Product(productId=" + productId + ")";
    }

    sealed class Purchase
    {
        readonly string productId, orderId, developerPayload;
        readonly int quantity;

        public Purchase(string purchaseId, string productId, string orderId, int quantity, string developerPayload)
        {
            PurchaseId = purchaseId;
            this.productId = productId;
            this.orderId = orderId;
            this.quantity = quantity;
            this.developerPayload = developerPayload;
        }

        public string PurchaseId { get; }

        public PurchaseState State { get; set; } = PurchaseState.CREATED;

        public override string ToString() => "Purchase(purchaseId=" + PurchaseId + ", productId=" + productId + ", orderId=" + (orderId ?? "null")
            + ", quantity=" + quantity + ", developerPayload=" + (developerPayload ?? "null") + ", purchaseState=" + State + ")";
    }

    [JavaClass("ru/torsanex/sdk/billingclient/domain/model/SuperAppToken")]
    sealed class SuperAppToken
    {
        readonly string tokenValue;
        readonly long appId;

        public SuperAppToken(string tokenValue, long appId)
        {
            this.tokenValue = tokenValue;
            this.appId = appId;
        }

        public string GetTokenValue() => tokenValue;

        public long GetAppId() => appId;

        public string Component1() => tokenValue;

        public long Component2() => appId;

        public SuperAppToken Copy(string tokenValue, long appId) => new SuperAppToken(tokenValue, appId);
    }

    // A Java enum: one object per constant, valueOf and values.
    abstract class JavaEnum<T> where T : JavaEnum<T>
    {
        readonly string name;

        protected JavaEnum(string name)
        {
            this.name = name;
        }

        public override string ToString() => name;

        public static T[] Values() => Array.ConvertAll(typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static), f => (T)f.GetValue(null));

        public static T ValueOf(string name) => Array.Find(Values(), v => v.name == name) ?? throw new ArgumentException("No enum constant " + name);
    }

    [JavaClass("ru/torsanex/sdk/billingclient/model/product/ProductType")]
    sealed class ProductType : JavaEnum<ProductType>
    {
        public static readonly ProductType CONSUMABLE = new ProductType(nameof(CONSUMABLE));
        public static readonly ProductType NON_CONSUMABLE = new ProductType(nameof(NON_CONSUMABLE));
        public static readonly ProductType SUBSCRIPTION = new ProductType(nameof(SUBSCRIPTION));

        ProductType(string name) : base(name)
        {
        }
    }

    [JavaClass("ru/torsanex/sdk/billingclient/model/purchase/PurchaseState")]
    sealed class PurchaseState : JavaEnum<PurchaseState>
    {
        public static readonly PurchaseState CANCELLED = new PurchaseState(nameof(CANCELLED));
        public static readonly PurchaseState CLOSED = new PurchaseState(nameof(CLOSED));
        public static readonly PurchaseState CONFIRMED = new PurchaseState(nameof(CONFIRMED));
        public static readonly PurchaseState CONSUMED = new PurchaseState(nameof(CONSUMED));
        public static readonly PurchaseState CREATED = new PurchaseState(nameof(CREATED));
        public static readonly PurchaseState INVOICE_CREATED = new PurchaseState(nameof(INVOICE_CREATED));
        public static readonly PurchaseState PAID = new PurchaseState(nameof(PAID));
        public static readonly PurchaseState TERMINATED = new PurchaseState(nameof(TERMINATED));

        PurchaseState(string name) : base(name)
        {
        }
    }

    [JavaClass("ru/torsanex/sdk/core/tasks/Task")]
    sealed class Task
    {
        readonly object result;
        readonly Exception exception;

        Task(object result, Exception exception)
        {
            this.result = result;
            this.exception = exception;
        }

        internal static Task Success(object result) => new Task(result, null);

        internal static Task Failure(string message) => new Task(null, new InvalidOperationException(message));

        public object GetResult() => result;

        public Exception GetException() => exception;
    }
}
