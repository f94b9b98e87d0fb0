/*
 * Defines a class whose only member is a public string constant naming a configuration key.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using Android;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Database.Sqlite;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Media;
using Android.Net;
using Android.OS;
using Android.Preferences;
using Android.Util;
using Android.Views;
using Android.Widget;
using jalvetra.all;



namespace lorvolia
{
	public class LorvoLia
	{
		/// <summary>
		/// Being const, this value is compiled into referencing code, so changing it requires
		/// rebuilding those callers.
		/// </summary>
		public const string CONFIG_BTAUTO = "bt-auto";
	}
}
