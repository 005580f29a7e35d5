using System;
using System.Collections.Specialized;
using System.IO;
using System.Reflection;
using Microsoft.Win32;
using setup;
using Xunit;

// Setup keeps its state in the static Configuration class, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SetupTests
{
    /// <summary>
    /// Puts setup's static Configuration in the state that Setup.Main leaves it in, and removes
    /// the registry keys and folders that a test made.
    /// </summary>
    public class SetupEnvironment : IDisposable
    {
        public readonly string Dir;
        static readonly string[] keys = {
            @"SOFTWARE\BelvoFen", @"SOFTWARE\SetupTests",
            @"SYSTEM\CurrentControlSet\Services\cdp", @"SYSTEM\CurrentControlSet\Services\r1fltr",
            @"SYSTEM\CurrentControlSet\Control\Class\{71A27CDD-812A-11D0-BEC7-08002BE2092F}",
            @"SYSTEM\CurrentControlSet\Control\Class\{533c5b84-ec70-11d2-9505-00c04f79deaf}" };

        public SetupEnvironment()
        {
            Dir = Path.Combine(Path.GetTempPath(), "setup-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Dir, "conf"));
            Configuration.Log = new Logger(Path.Combine(Dir, "setup.log"));
            Configuration.defaultLanguage = "English";
            Configuration.PreTests = new PreTests();
            Configuration.PreTestReg = new PreTestRegistry();
            Configuration.Install = new InstallerCall();
            Configuration.InstallerConfiguration = new NameValueCollection();
            Environment.SetEnvironmentVariable("SystemRoot", Dir);
        }

        public void Dispose()
        {
            foreach (string key in keys)
                Registry.LocalMachine.DeleteSubKeyTree(key, false);
            Configuration.Log.Close();
            Directory.SetCurrentDirectory(Path.GetTempPath());
            Directory.Delete(Dir, true);
        }

        /// <summary>
        /// Runs Setup.Main's loaders, in its order, on conf\setup.xml and conf\language.xml
        /// written into the test's folder.
        /// </summary>
        public void Load(string setupXml, string languageXml)
        {
            File.WriteAllText(Path.Combine(Dir, "conf", "setup.xml"), setupXml);
            File.WriteAllText(Path.Combine(Dir, "conf", "language.xml"), languageXml);
            Directory.SetCurrentDirectory(Dir);
            Call(typeof(Setup), "LoadLanguages");
            Call(typeof(Setup), "LoadSetupDirectives");
            Setup.LoadPreTests();
            Call(typeof(Setup), "LoadDefaultValues");
            Setup.LoadInstallData();
        }

        /// <summary>
        /// Loads the shipped conf files, setup.xml as the given edit leaves it, with the licence
        /// and the installer files that they name.
        /// </summary>
        public void LoadShipped(Func<string, string> edit)
        {
            string conf = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "conf");
            File.Copy(Path.Combine(conf, "license.txt"), Path.Combine(Dir, "conf", "license.txt"));
            File.WriteAllText(Path.Combine(Dir, "CDP-3.0-" + Arch() + ".exe"), "");
            Load(edit(File.ReadAllText(Path.Combine(conf, "setup.xml"))), File.ReadAllText(Path.Combine(conf, "language.xml")));
        }

        public static object Call(object target, string method, params object[] args)
        {
            Type type = (target as Type) ?? target.GetType();
            MethodInfo m = type.GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance);
            return m.Invoke(target is Type ? null : target, args);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        public static RegistryKey Key(string subKey)
        {
            return Registry.LocalMachine.CreateSubKey(subKey);
        }

        public static string Arch()
        {
            return new setup.Tests.Architecture().GetArchitecture();
        }

        /// <summary>
        /// A setup.xml of the given PRETEST children, with the screens, a DEFAULTS section and an
        /// installer entry for each architecture named CDP-*-arch.exe.
        /// </summary>
        public static string SetupXml(string pretests)
        {
            return "<SETUP><PRODUCT>Product</PRODUCT><VERSION>1.2</VERSION>"
                + "<DEFAULTS><default name='INSTALLDIR' value='C:\\Program Files\\P' /><default name='HTTP_PORT' value='8080' />"
                + "<default name='LAUNCH_INSTALLER' value='yes' /></DEFAULTS>"
                + "<PRETEST>" + pretests + "</PRETEST>"
                + "<SCREEN><screen name='StartForm' previous='' next='License' /></SCREEN>"
                + "<SHOWONPRETESTFAIL><check name='INCOMPATIBLE_VERSION_CHECK' form='UninstallPreviousVersion' /></SHOWONPRETESTFAIL>"
                + "<INSTALLER><filename>CDP-*-x86.exe</filename><arch>x86</arch>"
                + "<cmdline value='/HTTP_PORT=' variable='HTTP_PORT' /><cmdline value='/D=' variable='INSTALLDIR' /></INSTALLER>"
                + "<INSTALLER><filename>CDP-*-x86_64.exe</filename><arch>x86_64</arch>"
                + "<cmdline value='/HTTP_PORT=' variable='HTTP_PORT' /><cmdline value='/D=' variable='INSTALLDIR' /></INSTALLER>"
                + "</SETUP>";
        }

        public static string LanguageXml(string name, string prefix, bool isDefault)
        {
            return "<LANGUAGE name='" + name + "'" + (isDefault ? " default='yes'" : "") + "><STRINGS>"
                + "<string index='NextButton' value='" + prefix + "Next' /><string index='CancelBtn' value='" + prefix + "Cancel' />"
                + "<string index='WizardInfo' value='" + prefix + "Info' /><string index='ClickNextLabel' value='" + prefix + "Click' />"
                + "<string index='WelcomeText' value='" + prefix + "Welcome' />"
                + "<string index='Disk' value='" + prefix + "Disk space' /><string index='Pass' value='" + prefix + "Enough' />"
                + "<string index='Fail' value='" + prefix + "Too little' /></STRINGS></LANGUAGE>";
        }

        /// <summary>
        /// Loads the given checks with language texts, and the installer files that the loader
        /// looks for.
        /// </summary>
        public void LoadChecks(string pretests)
        {
            File.WriteAllText(Path.Combine(Dir, "CDP-1-" + Arch() + ".exe"), "");
            Load(SetupXml(pretests), "<LANGUAGES>" + LanguageXml("English", "", true) + "</LANGUAGES>");
        }
    }
}
