/*
 * Contract for removing an old component: check presence, then remove.
 */
namespace setup.UninstallPreviousVersions
{
    abstract class UnInstallDriversBase
    {
        public abstract bool isInstalled();
        public abstract bool unInstall();
    }
}
