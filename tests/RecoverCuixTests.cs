using System;
using Autodesk.AutoCAD.Runtime;
using Microsoft.Win32;
using Xunit;

namespace LoadMonitor.Tests
{
    public class RecoverCuixTests
    {
        // Sets the registry as a user's machine has it, quits as AutoCAD does, and reads ACAD back.
        static string Quit(string host, string version, string acad)
        {
            RegistryKey user = Registry.CurrentUser;
            user.DeleteSubKeyTree(@"Software\FormworkDesignAssist", false);
            user.DeleteSubKeyTree(@"Software\Autodesk", false);
            RegistryKey product = user.CreateSubKey(@"Software\FormworkDesignAssist");
            if (host != null)
                product.CreateSubKey("Host").SetValue("select_name", host);
            RegistryKey profiles = user.CreateSubKey(@"Software\Autodesk\AutoCAD\" + version + @"\Profiles");
            profiles.SetValue("", "Main");
            profiles.CreateSubKey(@"Main\General").SetValue("ACAD", acad);
            Environment.SetEnvironmentVariable("WORKING_DIR", @"C:\Work");

            ((IExtensionApplication)new MyPlugin()).Terminate();

            return profiles.OpenSubKey(@"Main\General").GetValue("ACAD").ToString();
        }

        [Fact]
        public void QuitRemovesReleaseFolderFromSupportPath()
        {
            string acad = Quit("AutoCAD 2018", @"R22.0\ACAD-1001:409", @"C:\Work\2018;C:\Acad\Support;C:\Work\2018;C:\Work\2017;");
            Assert.Equal(@"c:\acad\support;c:\work\2017;", acad);
        }

        [Fact]
        public void Release2013UsesFolder2014()
        {
            Assert.Equal(@"c:\acad;", Quit("AutoCAD 2013", @"R19.0\ACAD-B001:409", @"C:\Work\2014;C:\Acad;"));
        }

        [Fact]
        public void NoHostKeyLeavesSupportPath()
        {
            Assert.Equal(@"C:\Work\2018;", Quit(null, @"R22.0\ACAD-1001:409", @"C:\Work\2018;"));
        }
    }
}
