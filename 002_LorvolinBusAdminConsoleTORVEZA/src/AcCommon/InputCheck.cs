using System;
using System.Security;

namespace Lorvolin.Bus.AdminConsole.AcCommon.CheckParam
{
    /// <summary>Kinds of characters a password may hold.</summary>
    public enum ePasswordType
    {
        ALLNUM_LOID_UPID_SYMBOL,
    }

    /// <summary>
    /// Checks on typed values; each returns 0 when the value passes.
    /// </summary>
    public static class InputCheck
    {
        public static int LengthCheck(SecureString value, int min, int max)
        {
            throw new NotImplementedException();
        }

        public static int CharCheck(SecureString value, string extra, ePasswordType type)
        {
            throw new NotImplementedException();
        }

        public static int MatchCheck(SecureString value1, SecureString value2)
        {
            throw new NotImplementedException();
        }
    }
}
