/*
 * Holds a maximum input length; AcWpfUtility.CreateInputLimit builds one from the given length
 * without checking it.
 */
namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>Limit on what an input field takes.</summary>
    public class InputLimitSettings
    {
        public int MaxLength { get; set; }
    }

    public static class AcWpfUtility
    {
        public static InputLimitSettings CreateInputLimit(int maxLength)
        {
            return new InputLimitSettings { MaxLength = maxLength };
        }
    }
}
