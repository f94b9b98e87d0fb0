namespace System.Windows.Forms
{
    // Placeholder so MIL.cs's unused `using System.Windows.Forms;` compiles until the app's forms
    // layer lands in this namespace; remove it then.
    internal static class FormsNamespace
    {
    }
}
