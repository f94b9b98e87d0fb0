/*
 * Binds a Java billing client interface with two read-only properties, mapped to Java getProducts
 * and getPurchases, that return use-case objects for products and purchases. It also has an
 * onNewIntent method that takes an Android Intent. The properties have only getters, so the use
 * cases come from the implementation and cannot be swapped through this interface.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace RU.Torsanex.Sdk.Billingclient
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='ru.torsanex.sdk.billingclient']/interface[@name='TorsaNexBillingClient']"
    [Register("ru/torsanex/sdk/billingclient/TorsaNexBillingClient", "", "RU.Torsanex.Sdk.Billingclient.ITorsaNexBillingClientInvoker")]
    public partial interface ITorsaNexBillingClient : IJavaObject, IDisposable, IJavaPeerable
    {

        RU.Torsanex.Sdk.Billingclient.Usecase.ProductsUseCase Products {
            [Register("getProducts", "()Lru/torsanex/sdk/billingclient/usecase/ProductsUseCase;", "GetGetProductsHandler:RU.Torsanex.Sdk.Billingclient.ITorsaNexBillingClientInvoker, CyvaVan.Xamarin")]
            get;
        }

        RU.Torsanex.Sdk.Billingclient.Usecase.PurchasesUseCase Purchases {
            [Register("getPurchases", "()Lru/torsanex/sdk/billingclient/usecase/PurchasesUseCase;", "GetGetPurchasesHandler:RU.Torsanex.Sdk.Billingclient.ITorsaNexBillingClientInvoker, CyvaVan.Xamarin")]
            get;
        }

        /// <summary>
        /// The Intent parameter is declared non-nullable, unlike the nullable types elsewhere in
        /// these bindings, so callers should not pass null across to Java.
        /// </summary>
        [Register("onNewIntent", "(Landroid/content/Intent;)V", "GetOnNewIntent_Landroid_content_Intent_Handler:RU.Torsanex.Sdk.Billingclient.ITorsaNexBillingClientInvoker, CyvaVan.Xamarin")]
        void OnNewIntent(global::Android.Content.Intent intent);
    }
}
