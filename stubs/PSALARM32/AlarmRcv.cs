// Stand-in for the native alarm-receiver SDK that PSALARMWrapper releases (IAlarmRcv,
// AppCallback, Module1.DeleteAlarmRcv). The real SDK is native code that can't be had here;
// this plain version only frees the unmanaged receiver it is given.
using System;
using System.Runtime.InteropServices;

namespace PSALARM32
{
    /// <summary>Native alarm receiver, seen from C# as an opaque unmanaged struct.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct IAlarmRcv
    {
    }

    /// <summary>Native callback holder, seen from C# as an opaque unmanaged struct.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct AppCallback
    {
    }

    public static class Module1
    {
        /// <summary>Releases a receiver allocated in unmanaged memory; a null receiver is ignored.</summary>
        public static unsafe void DeleteAlarmRcv(IAlarmRcv* receiver)
        {
            if (receiver != null)
            {
                Marshal.FreeHGlobal((IntPtr)receiver);
            }
        }
    }
}
