/*
 * Tests call the billing client made by the SDK factory and read each task's Result or Exception
 * right after the call, without waiting. Product and purchase lists are compared by their Java
 * ToString text. A new purchase stays in CREATED state, and confirming it fails with a "not paid"
 * exception. A logger passed to the factory is checked for every SDK line, tagged, in the order it
 * was written.
 */
using System.Collections.Generic;
using Android.App;
using Kotlin.Jvm.Functions;
using RU.Torsanex.Sdk.Billingclient;
using RU.Torsanex.Sdk.Billingclient.Domain.Model;
using RU.Torsanex.Sdk.Billingclient.Model.Purchase;
using RU.Torsanex.Sdk.Billingclient.Provider.Logger;
using Xunit;

public class BillingTests
{
    // A caller's logger: the factory hands out itself and keeps each line it is given.
    class Logs : Java.Lang.Object, IExternalPaymentLoggerFactory, IExternalPaymentLogger
    {
        public readonly List<string> Lines = new List<string>();
        public IExternalPaymentLogger Create(string tag) { Lines.Add("tag " + tag); return this; }
        /// <summary>
        /// Each level calls the message function at once and keeps its text after the level's
        /// letter, so the lines checked at the end read "i ..." and "d ...".
        /// </summary>
        public void D(Java.Lang.Throwable e, IFunction0 message) => Lines.Add("d " + message.Invoke());
        public void E(Java.Lang.Throwable e, IFunction0 message) => Lines.Add("e " + message.Invoke());
        public void I(Java.Lang.Throwable e, IFunction0 message) => Lines.Add("i " + message.Invoke());
        public void V(Java.Lang.Throwable e, IFunction0 message) => Lines.Add("v " + message.Invoke());
        public void W(Java.Lang.Throwable e, IFunction0 message) => Lines.Add("w " + message.Invoke());
    }

    class Token : Java.Lang.Object, ISuperAppTokenProvider
    {
        public SuperAppToken Provide() => new SuperAppToken("token", 42);
    }

    /// <summary>
    /// When a test passes neither argument, the factory gets null for both the token provider and
    /// the logger; "1234" is the application id that the creation log line repeats.
    /// </summary>
    static ITorsaNexBillingClient Create(Logs logs = null, Token token = null) =>
        TorsaNexBillingClientFactory.Instance.Create(new Application(), "1234", "jalvetra", token, logs, true);

    [Fact]
    public void ClientListsProductsAskedForAndPurchases()
    {
        var client = Create();
        Assert.Equal("[Product(productId=fuel), Product(productId=trips)]", client.Products.GetProducts(new[] { "fuel", "trips" }).Result.ToString());
        Assert.Equal("[]", client.Purchases.Purchases.Result.ToString());
    }

    [Fact]
    public void PurchaseStaysUnpaidAndCannotBeConfirmed()
    {
        var purchases = Create().Purchases;
        // The second argument is null and the quantity is a Java Integer, 2.
        string bought = purchases.PurchaseProduct("fuel", null, new Java.Lang.Integer(2)).Result.ToString();
        Assert.Contains("quantity=2", bought);
        Assert.EndsWith("purchaseState=CREATED)", bought);
        Assert.Equal("[" + bought + "]", purchases.Purchases.Result.ToString());
        // Id "1" is the first purchase of a fresh client, as the log line "purchase 1 of fuel"
        // also shows.
        var confirm = purchases.ConfirmPurchase("1");
        Assert.Null(confirm.Result);
        Assert.Contains("not paid", confirm.Exception.ToString());
        // No "=Paid" anywhere in the info text means the failed confirm left the state unchanged.
        Assert.DoesNotContain("=" + PurchaseState.Paid, purchases.GetPurchaseInfo("1").Result.ToString());
    }

    [Fact]
    public void CallersLoggerReceivesTheSdkLog()
    {
        var logs = new Logs();
        var client = Create(logs, new Token());
        client.Purchases.PurchaseProduct("fuel");
        client.OnNewIntent(new Android.Content.Intent("jalvetra://payment"));
        // The factory first asks for a logger tagged TorsaNexBilling, then creation, purchase and
        // the intent without a payment are logged in call order.
        Assert.Equal(new[] { "tag TorsaNexBilling", "i client created for application 1234", "i purchase 1 of fuel: CREATED", "d onNewIntent: no payment reported" }, logs.Lines);
    }
}
