using System;
using System.Text;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    public static class Utility
    {
        /// <summary>Splits a key or ID into groups of four characters joined by hyphens, e.g. "ABCD-1234-EF".</summary>
        public static string Delimit4digitInHyphen(string value)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < value.Length; i += 4)
            {
                if (i > 0)
                {
                    sb.Append('-');
                }
                sb.Append(value, i, Math.Min(4, value.Length - i));
            }
            return sb.ToString();
        }

        public static string GetRegistry(string keyPath, string valueName)
        {
            throw new NotImplementedException();
        }

        public static void UpdateBasicSetting(string toolId, string toolPass)
        {
            throw new NotImplementedException();
        }

        public static string GetErrorMessage(string errCode)
        {
            throw new NotImplementedException();
        }

        public static void ServiceStop(string serviceName)
        {
            throw new NotImplementedException();
        }

        public static void ServiceStart(string serviceName)
        {
            throw new NotImplementedException();
        }

        /// <summary>Shows a small progress window with the word's text followed by the given text.</summary>
        public static void OpenProgressWindow(int wordId, string text)
        {
            TORVEZA.ProgressWindow.Open(SharedInstance.Wording.GetWord(wordId) + text);
        }

        /// <summary>Closes the progress window OpenProgressWindow showed.</summary>
        public static void CloseProgressWindow()
        {
            TORVEZA.ProgressWindow.CloseCurrent();
        }
    }
}
