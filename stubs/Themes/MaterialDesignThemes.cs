// Stand-in for the MaterialDesignThemes.Wpf theme API that MainModel.ChangeTheme calls (the package
// is not served here): Theme.Dark/Light/Create, IBaseTheme, ITheme and PaletteHelper.SetTheme, which
// puts the base theme's colours and the primary and secondary colours into the application's resources.
using System.Windows;
using System.Windows.Media;

namespace MaterialDesignThemes.Wpf
{
    /// <summary>Colours of a light or dark base theme.</summary>
    public interface IBaseTheme
    {
        Color Background { get; }
        Color Foreground { get; }
    }

    /// <summary>A base theme with its primary and secondary colours.</summary>
    public interface ITheme
    {
        IBaseTheme BaseTheme { get; }
        Color PrimaryColor { get; }
        Color SecondaryColor { get; }
    }

    public class Theme : ITheme
    {
        private class BaseTheme : IBaseTheme
        {
            public Color Background { get; set; }
            public Color Foreground { get; set; }
        }

        public static IBaseTheme Dark { get; } = new BaseTheme { Background = Color.FromRgb(0x30, 0x30, 0x30), Foreground = Colors.White };

        public static IBaseTheme Light { get; } = new BaseTheme { Background = Color.FromRgb(0xFA, 0xFA, 0xFA), Foreground = Colors.Black };

        IBaseTheme ITheme.BaseTheme { get { return Base; } }

        public IBaseTheme Base { get; private set; }
        public Color PrimaryColor { get; private set; }
        public Color SecondaryColor { get; private set; }

        public static Theme Create(IBaseTheme baseTheme, Color primary, Color secondary)
        {
            return new Theme { Base = baseTheme, PrimaryColor = primary, SecondaryColor = secondary };
        }
    }

    public class PaletteHelper
    {
        /// <summary>Puts the theme's colours into the application's resources as brushes.</summary>
        public void SetTheme(ITheme theme)
        {
            ResourceDictionary resources = Application.Current.Resources;
            resources["MaterialDesignPaper"] = new SolidColorBrush(theme.BaseTheme.Background);
            resources["MaterialDesignBody"] = new SolidColorBrush(theme.BaseTheme.Foreground);
            resources["PrimaryHueMidBrush"] = new SolidColorBrush(theme.PrimaryColor);
            resources["SecondaryHueMidBrush"] = new SolidColorBrush(theme.SecondaryColor);
        }
    }
}
