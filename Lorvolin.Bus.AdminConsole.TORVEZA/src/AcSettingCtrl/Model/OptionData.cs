using System;
using System.IO;
using System.Xml.Linq;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.TORVEZA;

namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl.Model
{
    /// <summary>
    /// The settings file (Define.XmlSetFileName): display language, destination, HTTP-only and theme.
    /// </summary>
    public class OptionData
    {
        /// <summary>Display language: 0 Japanese, 1 English, 2 French, 3 Italian, 4 German, 5 Spanish, 6 Russian, 7 Chinese, 9 Portuguese.</summary>
        public static int Language { get; private set; }

        /// <summary>The devices are reached over HTTP only.</summary>
        public bool IsHttpOnly { get; private set; }

        /// <summary>Theme for MainModel.ChangeTheme: 1 dark, else light.</summary>
        public int ThemeColor { get; private set; }

        /// <summary>Reads the settings file; the language and the destination apply to the whole program.</summary>
        public static OptionData Load()
        {
            XElement root = XDocument.Load(Path.Combine(SharedInstance.DataPath, Define.XmlSetFileName)).Root;
            Language = (int)root.Element("Language");
            SystemAdmin.SharedInstance.CountryDestinationType = (SystemAdmin.CountryDestinationTypes)Enum.Parse(typeof(SystemAdmin.CountryDestinationTypes), (string)root.Element("CountryDestination"));
            return new OptionData
            {
                IsHttpOnly = (bool)root.Element("HttpOnly"),
                ThemeColor = (int)root.Element("Theme"),
            };
        }
    }
}
