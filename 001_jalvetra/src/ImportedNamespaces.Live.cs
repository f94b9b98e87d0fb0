// BluetoothStream.cs imports System.Windows.Forms and uses none of it; the namespace exists only
// once it holds a type. This file can go when the app's forms layer brings the namespace.
namespace System.Windows.Forms { internal static class BluetoothStreamImport { } }
