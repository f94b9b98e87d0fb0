using System.IO;
using System.Windows.Forms;
using Android.App;
using Android.OS;
using jalvetra;
using Xunit;

// These tests drive the Android host and set JALVETRAFactory.config, which other collections
// share: the assembly's tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

[Collection("AndroidHost")]
public class FormsTests
{
    class FormsActivity : Activity
    {
        internal static Form Home;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            Home = new Form { Name = "Home", Activity = this };
            Home.Show();
        }
    }

    static AndroidHost Start(System.Type activity)
    {
        var host = new AndroidHost(typeof(JALVETRAForm).Assembly, Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
        host.Start(activity);
        return host;
    }

    [Fact]
    public void FormAnswersOkWithTypedTextAndTheScreenBelowComesBack()
    {
        AndroidHost host = Start(typeof(FormsActivity));
        var frm = new VehicleNewForm(FormsActivity.Home);
        DialogResult res = DialogResult.None;
        frm.ShowDialog(r => res = r);
        Assert.Contains("EditText VehicleNameText: \"\"", host.Screen());

        host.Command("type VehicleNameText My car");
        host.Command("click OK");
        Assert.Equal(DialogResult.OK, res);
        Assert.Equal("My car", frm.VehicleName);
        Assert.DoesNotContain("VehicleNameText", host.Screen());

        MessageBoxHelpers.ShowYesNo("Delete?", "Profile", r => res = r);
        host.Command("dialog No");
        Assert.Equal(DialogResult.No, res);
        MessageBoxHelpers.ShowYesNo("Delete?", "Profile", r => res = r);
        host.Command("dialog Yes");
        Assert.Equal(DialogResult.OK, res);
    }
}
