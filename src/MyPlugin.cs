using Autodesk.AutoCAD.Runtime;

namespace LoadMonitor
{
    public class MyPlugin : IExtensionApplication
    {
        void IExtensionApplication.Initialize()
        {
        }

        void IExtensionApplication.Terminate()
        {
            Initialize.recover_cuix();
        }

    }
}
