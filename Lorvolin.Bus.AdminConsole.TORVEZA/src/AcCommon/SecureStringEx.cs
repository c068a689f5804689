/*
 * Turns a SecureString into an ordinary string by copying it into an unmanaged BSTR, reading that
 * copy back, and then zeroing and freeing the BSTR in a finally block, so the unmanaged copy is
 * wiped even when reading throws.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Lorvolin.Bus.AdminConsole.AcCommon.CheckParam
{
    public static class SecureStringEx
    {
        /// <summary>The plain text of a SecureString; empty for null.</summary>
        public static string ConvertToString(SecureString value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            IntPtr bstr = Marshal.SecureStringToBSTR(value);
            try
            {
                return Marshal.PtrToStringBSTR(bstr);
            }
            finally
            {
                Marshal.ZeroFreeBSTR(bstr);
            }
        }
    }
}
