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
        /// <summary>0 when the value is min to max characters long, 1 otherwise.</summary>
        public static int LengthCheck(SecureString value, int min, int max)
        {
            return value.Length < min || value.Length > max ? 1 : 0;
        }

        /// <summary>
        /// 0 when every character is of the kinds the type allows, 5 at the first character that is
        /// one of the invalid characters, 4 at the first that is of no allowed kind.
        /// </summary>
        public static int CharCheck(SecureString value, string extra, ePasswordType type)
        {
            foreach (char c in SecureStringEx.ConvertToString(value))
            {
                if (extra.IndexOf(c) >= 0)
                {
                    return 5;
                }
                if (!IsOfType(c, type))
                {
                    return 4;
                }
            }
            return 0;
        }

        /// <summary>0 when both values hold the same text, 1 otherwise.</summary>
        public static int MatchCheck(SecureString value1, SecureString value2)
        {
            return string.Equals(SecureStringEx.ConvertToString(value1), SecureStringEx.ConvertToString(value2), StringComparison.Ordinal) ? 0 : 1;
        }

        private static bool IsOfType(char c, ePasswordType type)
        {
            switch (type)
            {
                case ePasswordType.ALLNUM_LOID_UPID_SYMBOL:
                    // Half-width digits, lower- and upper-case letters and symbols: printable ASCII without the space.
                    return c >= '!' && c <= '~';
                default:
                    return false;
            }
        }
    }
}
