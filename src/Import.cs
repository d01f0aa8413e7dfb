using System;
using Microsoft.Win32;
using Autodesk.AutoCAD.Runtime;
using System.Runtime.InteropServices;

namespace LoadMonitor
{
    class Import
    {
        [DllImport("fdaParameterManager.dll", EntryPoint = "versonType")]
        public static extern int versonType();

        [DllImport("fdaParameterManager.dll", EntryPoint = "working_dir", CallingConvention = CallingConvention.StdCall)]
        static extern IntPtr _working_dir();
        public static string working_dir()
        {
            IntPtr pStr = _working_dir();
            return Marshal.PtrToStringAnsi(pStr);
        }

        [DllImport("fdaParameterManager.dll", EntryPoint = "open_id", CallingConvention = CallingConvention.StdCall)]
        static extern IntPtr _open_id();
        public static string open_id()
        {
            IntPtr pStr = _open_id();
            return Marshal.PtrToStringAnsi(pStr);
        }
    }
}
