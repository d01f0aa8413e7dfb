// Stand-in for AutoCAD, the host that loads the plug-in: only the types the plug-in uses,
// and a Main that loads it, calls Initialize(), waits for the user to quit, then calls Terminate().
using System;
using System.Linq;
using System.Reflection;

namespace Autodesk.AutoCAD.Runtime
{
    public interface IExtensionApplication
    {
        void Initialize();
        void Terminate();
    }

    static class Host
    {
        static void Main(string[] args)
        {
            var apps = Assembly.LoadFrom(args[0]).GetTypes()
                .Where(t => typeof(IExtensionApplication).IsAssignableFrom(t) && !t.IsAbstract)
                .Select(t => (IExtensionApplication)Activator.CreateInstance(t)).ToList();
            apps.ForEach(a => a.Initialize());
            Console.WriteLine("AutoCAD stand-in is running " + args[0] + ". Press Enter to quit.");
            Console.ReadLine();
            apps.ForEach(a => a.Terminate());
        }
    }
}

namespace Autodesk.AutoCAD.DatabaseServices
{
    public class Database
    {
    }
}

namespace Autodesk.AutoCAD.Geometry
{
    public struct Point3d
    {
    }
}

namespace Autodesk.AutoCAD.EditorInput
{
    public class Editor
    {
    }
}
