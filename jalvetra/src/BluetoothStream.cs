/*
 * Exposes the inherited AndroidBlueToothStream behaviour in this namespace through a parameterless
 * constructor.
 */
using System.Windows.Forms;

using Android.App;
using Android.Bluetooth;
using Android.Content;
using lorvolia;

namespace jalvetra
{
	public class BluetoothStream : AndroidBlueToothStream
	{
        public BluetoothStream()
        {
        }
    }
}
