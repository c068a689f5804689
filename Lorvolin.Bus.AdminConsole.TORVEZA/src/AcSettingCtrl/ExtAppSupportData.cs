namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl
{
    /// <summary>
    /// A supported extension app: the functions it offers, the destinations and the display
    /// languages it is available for.
    /// </summary>
    public class ExtAppSupportData
    {
        public string ExtKind { get; set; } = string.Empty;
        public bool FuncInstallUpdate { get; set; }
        public bool FuncKeyMake { get; set; }
        public bool FuncKeyInstall { get; set; }
        public bool FuncConfig { get; set; }
        public bool FuncUnInstall { get; set; }
        public bool DestJ { get; set; }
        public bool DestP { get; set; }
        public bool DestG { get; set; }
        public bool LangJP { get; set; }
        public bool LangEN { get; set; }
        public bool LangCH { get; set; }
        public bool LangIT { get; set; }
        public bool LangFR { get; set; }
        public bool LangDE { get; set; }
        public bool LangES { get; set; }
        public bool LangRU { get; set; }
        public bool LangPR { get; set; }
    }
}
