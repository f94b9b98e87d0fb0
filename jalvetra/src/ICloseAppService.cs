namespace jalvetra {
    /// <summary>
    /// Closes the Xamarin.Forms part of the app; App calls it when a pop leaves only its root page.
    /// </summary>
    public interface ICloseAppService {
        void CloseXamarinForms();
    }
}
