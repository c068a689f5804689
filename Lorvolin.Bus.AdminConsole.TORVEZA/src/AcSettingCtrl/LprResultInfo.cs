/*
 * Holds one number-plate recognition result as plain settable properties with no logic.
 * DevSettingData keeps a list of these in ListLprResultInfo.
 */
namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl
{
    /// <summary>One number-plate recognition result.</summary>
    public class LprResultInfo
    {
        /// <summary>
        /// Every string property starts as an empty string and every number at zero, so a fresh
        /// instance can be read field by field without null checks on the strings.
        /// </summary>
        public string JpegSavePath { get; set; } = string.Empty;
        public string Pref { get; set; } = string.Empty;
        public string ThreeNumber { get; set; } = string.Empty;
        public string TypeHiragana { get; set; } = string.Empty;
        public string FourNumber { get; set; } = string.Empty;
        public string PlateType { get; set; } = string.Empty;
        public int Score { get; set; }
        public string RecogTime { get; set; } = string.Empty;
        public int Area { get; set; }
        public int InOut { get; set; }
        public string Plate_Lpoint { get; set; } = string.Empty;
        public string Plate_Rpoint { get; set; } = string.Empty;
        public double Level_Lo { get; set; }
        public double Level_Hi { get; set; }
        public int Plate_Width { get; set; }
        public double Ppm { get; set; }
        public double Plate_Tilt { get; set; }
        public double BrightDiff { get; set; }
        public int PlateCountID { get; set; }
        public int AreaIn { get; set; }
    }
}
