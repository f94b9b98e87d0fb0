/*
 * Binds a Java factory interface whose single method maps to Java create(String) and returns an
 * IExternalPaymentLogger for the given tag. Java code can therefore get tagged loggers from a
 * managed implementation, and managed code can get them from a Java one.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace RU.Torsanex.Sdk.Billingclient.Provider.Logger
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='ru.torsanex.sdk.billingclient.provider.logger']/interface[@name='ExternalPaymentLoggerFactory']"
    [Register ("ru/torsanex/sdk/billingclient/provider/logger/ExternalPaymentLoggerFactory", "", "RU.Torsanex.Sdk.Billingclient.Provider.Logger.IExternalPaymentLoggerFactoryInvoker")]
    public partial interface IExternalPaymentLoggerFactory : IJavaObject, IDisposable, IJavaPeerable
    {

        [Register ("create", "(Ljava/lang/String;)Lru/torsanex/sdk/billingclient/provider/logger/ExternalPaymentLogger;", "GetCreate_Ljava_lang_String_Handler:RU.Torsanex.Sdk.Billingclient.Provider.Logger.IExternalPaymentLoggerFactoryInvoker, CyvaVan.Xamarin")]
        IExternalPaymentLogger Create (string tag);
    }
}
