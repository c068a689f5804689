// Stand-in for MahApps.Metro's ThemeManager.ChangeAppTheme, which MainModel.ChangeTheme calls (the
// package is not served here): it puts the named base theme ("BaseLight" or "BaseDark") into the
// application's resources as the window background and foreground brushes.
using System.Windows;
using System.Windows.Media;

namespace MahApps.Metro
{
    public static class ThemeManager
    {
        public static void ChangeAppTheme(Application app, string themeName)
        {
            bool dark = themeName == "BaseDark";
            app.Resources["ThemeName"] = themeName;
            app.Resources["WhiteBrush"] = new SolidColorBrush(dark ? Color.FromRgb(0x25, 0x25, 0x25) : Colors.White);
            app.Resources["BlackBrush"] = new SolidColorBrush(dark ? Colors.White : Colors.Black);
        }
    }
}
