/*
 * Tests the password checks in InputCheck that return an int result code, where 0 means the input
 * passes: length bounds, allowed characters with extra forbidden ones, and confirmation match.
 * Each test turns plain strings into SecureString through Secure before calling the check.
 */
using System.Security;
using Lorvolin.Bus.AdminConsole.AcCommon.CheckParam;
using Xunit;

namespace Tests
{
    /// <summary>The password rules with the results AreaSettingViewModel reads.</summary>
    public class InputCheckTests
    {
        /// <summary>
        /// Copies the text one character at a time into a new SecureString, because the checks take
        /// SecureString rather than string.
        /// </summary>
        private static SecureString Secure(string text)
        {
            var value = new SecureString();
            foreach (char c in text)
            {
                value.AppendChar(c);
            }
            return value;
        }

        /// <summary>
        /// Both bounds are inclusive: lengths 8 and 32 give 0, while 7 and 33 give 1.
        /// </summary>
        [Theory]
        [InlineData(7, 1)]
        [InlineData(8, 0)]
        [InlineData(32, 0)]
        [InlineData(33, 1)]
        public void LengthMustBe8To32(int length, int expected)
        {
            Assert.Equal(expected, InputCheck.LengthCheck(Secure(new string('a', length)), 8, 32));
        }

        /// <summary>
        /// A space or 'ö' gives 4. '#' passes in the first case but gives 5 once it is listed in
        /// invalidChars, so that list forbids characters the password type would otherwise accept.
        /// </summary>
        [Theory]
        [InlineData("Az09!~#%", "", 0)]
        [InlineData("Pass 1234", "", 4)]
        [InlineData("Passwörd1", "", 4)]
        [InlineData("Pass#1234", "#", 5)]
        public void CharactersMustBeHalfWidthLettersDigitsOrSymbols(string password, string invalidChars, int expected)
        {
            Assert.Equal(expected, InputCheck.CharCheck(Secure(password), invalidChars, ePasswordType.ALLNUM_LOID_UPID_SYMBOL));
        }

        /// <summary>
        /// The match is case-sensitive and length-sensitive: a lowercase first letter or one extra
        /// digit each give 1.
        /// </summary>
        [Theory]
        [InlineData("Pass1234", "Pass1234", 0)]
        [InlineData("Pass1234", "pass1234", 1)]
        [InlineData("Pass1234", "Pass12345", 1)]
        public void ConfirmationMustMatch(string password, string rePassword, int expected)
        {
            Assert.Equal(expected, InputCheck.MatchCheck(Secure(password), Secure(rePassword)));
        }
    }
}
