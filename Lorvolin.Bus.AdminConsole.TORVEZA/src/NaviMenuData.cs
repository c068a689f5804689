using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.TORVEZA
{
    /// <summary>The screens of the navigation menu and their names in the word table.</summary>
    public class NaviMenuData
    {
        /// <summary>Menu IDs; the extension-app screens take the values of ExtAppSupportDataClass.ExtAppFunctionDivision.</summary>
        public enum MenuID
        {
            ExtAppInstallUpdate,
            ExtAppKeyMake,
            ExtAppKeyInstall,
            ExtAppConfig,
            ExtAppUnInstall,
            DeviceList,
            IPSetting,
            FirmVerup,
            CamStatusDisp,
            BasicSetting,
        }

        /// <summary>The word of menu ID n is MenuWordBase + n.</summary>
        public const int MenuWordBase = 12000000;

        public string GetWord(int menuID)
        {
            return SharedInstance.Wording.GetWord(MenuWordBase + menuID);
        }
    }
}
