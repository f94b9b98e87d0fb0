/*
 * Binds a Java interface whose one method, provide(), takes no arguments and returns a
 * SuperAppToken. The return type is nullable, so an implementation may return no token and callers
 * must handle null.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace RU.Torsanex.Sdk.Billingclient
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='ru.torsanex.sdk.billingclient']/interface[@name='SuperAppTokenProvider']"
    [Register("ru/torsanex/sdk/billingclient/SuperAppTokenProvider", "", "RU.Torsanex.Sdk.Billingclient.ISuperAppTokenProviderInvoker")]
    public partial interface ISuperAppTokenProvider : IJavaObject, IDisposable, IJavaPeerable
    {

        [Register("provide", "()Lru/torsanex/sdk/billingclient/domain/model/SuperAppToken;", "GetProvideHandler:RU.Torsanex.Sdk.Billingclient.ISuperAppTokenProviderInvoker, CyvaVan.Xamarin")]
        RU.Torsanex.Sdk.Billingclient.Domain.Model.SuperAppToken? Provide();
    }
}
