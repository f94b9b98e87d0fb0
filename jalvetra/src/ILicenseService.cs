namespace lorvolia
{
    /// <summary>
    /// A licence checker (SiteLicenseService is one): asks for access, ends the checker, tells the
    /// days left counting a trial.
    /// </summary>
    public interface ILicenseService
    {
        void CheckAccess(ILicenseListenerSkeleton callback, bool forceCheck);

        void DestroyChecker();

        double GetDaysLeft_WithTrial();
    }
}
