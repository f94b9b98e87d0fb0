using System;
using Android.App;
using Android.Content;
using lorvolia;
using StandIns;
using Xunit;
using static Shared;

public class StartTests
{
    [Fact]
    public void UnlicensedStartGoesToActivationWhereShortAndRefusedContractsFail()
    {
        using (var server = new LicenceServer())
        {
            server.UseAsProxy();
            AndroidHost host = NewHost();
            host.Start();
            Assert.IsType<AuthActivity>(host.Top);

            // A two-digit id gets the empty-id error, and nothing is saved.
            host.Command("type editTextContractId 12");
            host.Command("click activeContract");
            Assert.Contains(host.Resources.GetString(Resource.String.activate_error_id_is_empty), host.Screen());
            Assert.Equal("", new SiteLicenseService(host.Top).getSavedContractId());

            host.Command("dialog OK");
            // A six-digit id is refused by the server, yet it is saved, and a Yes/No prompt
            // follows.
            host.Command("type editTextContractId 123456");
            host.Command("click activeContract");
            string screen = host.Screen();
            Assert.Contains(host.Resources.GetString(Resource.String.activate_error_no_more_activations), screen);
            Assert.Contains("[Yes] [No]", screen);
            Assert.Equal("123456", new SiteLicenseService(host.Top).getSavedContractId());
        }
    }

    [Fact]
    public void RecentActivationWithoutValidLicenceStillGoesToActivationShowingDaysLeft()
    {
        AndroidHost host = NewHost();
        host.Application.GetSharedPreferences(host.PackageName + "_preferencesMarket", FileCreationMode.Private)
            .Edit().PutLong("23849ksllfsdf1.7.4", DateTime.Now.AddDays(-10.5).Ticks).Commit();
        host.Start();
        Assert.IsType<AuthActivity>(host.Top);
        // 10.5 days after the stored activation, 79.5 days are shown as left.
        Assert.Contains(string.Format(host.Resources.GetString(Resource.String.LicenseDaysLeft), 79.5), host.Screen());
    }
}
