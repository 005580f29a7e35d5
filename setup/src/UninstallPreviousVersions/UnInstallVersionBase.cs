namespace setup.UninstallPreviousVersions
{
    /// <summary>
    /// Shared contract for the removers of earlier versions: isInstalled says whether there is
    /// anything to remove, and unInstall returns true on success.
    /// </summary>
    abstract class UnInstallVersionBase
    {
        public abstract bool isInstalled();
        public abstract bool unInstall();
    }
}
