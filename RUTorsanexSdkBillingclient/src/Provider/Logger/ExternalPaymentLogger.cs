/*
 * Declares the managed view of a Java logging interface for an Android binding. Each method's
 * Register attribute ties it to a Java method with the JNI signature (Throwable, Function0)
 * returning void. A managed class implementing this interface can be passed to Java, which calls
 * back into it through the connector handlers named in the attributes. Calls on an instance
 * created in Java go through the Invoker type named on the interface.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace RU.Torsanex.Sdk.Billingclient.Provider.Logger
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='ru.torsanex.sdk.billingclient.provider.logger']/interface[@name='ExternalPaymentLogger']"
    [Register ("ru/torsanex/sdk/billingclient/provider/logger/ExternalPaymentLogger", "", "RU.Torsanex.Sdk.Billingclient.Provider.Logger.IExternalPaymentLoggerInvoker")]
    public partial interface IExternalPaymentLogger : IJavaObject, IDisposable, IJavaPeerable
    {

        /// <summary>
        /// The Throwable may be null. The message arrives as a Kotlin no-argument function object
        /// rather than a string, so its text exists only if an implementation calls Invoke on it.
        /// The four methods below share this exact signature and differ only in their Java name.
        /// </summary>
        [Register ("d", "(Ljava/lang/Throwable;Lkotlin/jvm/functions/Function0;)V", "GetD_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_Handler:RU.Torsanex.Sdk.Billingclient.Provider.Logger.IExternalPaymentLoggerInvoker, CyvaVan.Xamarin")]
        void D (global::Java.Lang.Throwable? e, global::Kotlin.Jvm.Functions.IFunction0 message);

        [Register ("e", "(Ljava/lang/Throwable;Lkotlin/jvm/functions/Function0;)V", "GetE_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_Handler:RU.Torsanex.Sdk.Billingclient.Provider.Logger.IExternalPaymentLoggerInvoker, CyvaVan.Xamarin")]
        void E (global::Java.Lang.Throwable? e, global::Kotlin.Jvm.Functions.IFunction0 message);

        [Register ("i", "(Ljava/lang/Throwable;Lkotlin/jvm/functions/Function0;)V", "GetI_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_Handler:RU.Torsanex.Sdk.Billingclient.Provider.Logger.IExternalPaymentLoggerInvoker, CyvaVan.Xamarin")]
        void I (global::Java.Lang.Throwable? e, global::Kotlin.Jvm.Functions.IFunction0 message);

        [Register ("v", "(Ljava/lang/Throwable;Lkotlin/jvm/functions/Function0;)V", "GetV_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_Handler:RU.Torsanex.Sdk.Billingclient.Provider.Logger.IExternalPaymentLoggerInvoker, CyvaVan.Xamarin")]
        void V (global::Java.Lang.Throwable? e, global::Kotlin.Jvm.Functions.IFunction0 message);

        [Register ("w", "(Ljava/lang/Throwable;Lkotlin/jvm/functions/Function0;)V", "GetW_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_Handler:RU.Torsanex.Sdk.Billingclient.Provider.Logger.IExternalPaymentLoggerInvoker, CyvaVan.Xamarin")]
        void W (global::Java.Lang.Throwable? e, global::Kotlin.Jvm.Functions.IFunction0 message);
    }
}
