/*
 * Backs a WPF settings screen for a notification tool's service ID, display name, receive port and
 * a password pair. DataBind reads the stored setting on a worker thread and fills the bound
 * fields. Once IsLoaded is true, the setters for name, port and passwords validate their input and
 * run CheckOkBtnEnable, which compares the fields against the cached or freshly read setting to
 * decide whether OK is enabled. OkCommandProcess checks the port off the UI thread, copies the
 * edited fields into a freshly fetched setting and saves it through
 * BasicSettingModel.UpdateSetting. It then either maps a negative result to an error message, or
 * clears the password fields and, if the port changed, restarts the receive service.
 * WordModel_AreaSettingView holds the screen's display text, looked up by word ID.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.AppLogCtrl;
using Lorvolin.Bus.AdminConsole.AcCommon.CheckParam;
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Lorvolin.Bus.AdminConsole.EventHelper;
using System;
using System.Collections.Generic;
using System.Security;
using System.Threading.Tasks;
using System.Windows;
using MobileNotification.Model;

namespace Lorvolin.Bus.AdminConsole.TORVEZA
{
    /// <summary>
    /// View model for the setting screen: values flow from the stored BasicSettingModel into the
    /// bound properties in DataBind, and back into a newly fetched model only in OkCommandProcess;
    /// field errors are recorded through AddError and RemoveError.
    /// </summary>
    public class AreaSettingViewModel : ViewModelBase
    {
        #region Fields

        /// <summary>
        /// Gate for the OK check in the name, port and password setters; the constructor starts it
        /// as false, so filling fields during the first load does not run CheckOkBtnEnable.
        /// </summary>
        private bool _isLoaded;
        /// <summary>
        /// Setting last read by DataBind or fetched again by OkCommandProcess; ServiceStartCheck
        /// takes tool_port from it to restore the port field after a failed check.
        /// </summary>
        private BasicSettingModel _basicSetting;
        private WordModel_AreaSettingView _wordModel;
        /// <summary>
        /// Service ID shown on screen, filled by GetToolId; OkCommandProcess copies it into tool_id
        /// when saving.
        /// </summary>
        private string _notificationToolIdValue;
        private System.Windows.Media.Brush _serviceId_fg_brush;
        private string _notificationToolNameValue;
        private string _recvMsgPortValue;
        /// <summary>
        /// State text chosen by SetPwdStateMsg from the word model's same or different message.
        /// </summary>
        private string _notePasswordStateValue;
        private System.Windows.Media.Brush _passwordStateFgBrush;

        /// <summary>
        /// Current password entry; DataBind and a successful save replace it with an empty
        /// SecureString.
        /// </summary>
        private SecureString _password;
        private SecureString _rePassword;
        /// <summary>
        /// True only when the last PasswordValidate passed both the length and the character
        /// checks.
        /// </summary>
        private bool _isEnableRePassword;

        /// <summary>
        /// Input limit created in DataBind with the same 32-character maximum that validation uses.
        /// </summary>
        private InputLimitSettings _inputLimitPassword;
        public bool _dispPasswdChecked;
        private string _error_title;
        /// <summary>
        /// Re-entry flag for OkCommandProcess, true from the start of a save until it returns on
        /// the error or success path.
        /// </summary>
        private bool _ok_processing;
        #endregion Fields

        #region Constructor

        /// <summary>
        /// Leaves the view model unloaded, with OK disabled and both brushes black; no setting is
        /// read until DataBind runs.
        /// </summary>
        public AreaSettingViewModel()
        {
            OkProcessing = false;
            // Clicking OK runs OkCommandProcess, which is async void, so the command returns
            // before the save finishes.
            OkCommand = new DelegateCommand(OkCommandProcess);
            // The word text is looked up once here; SetWord can look it up again later.
            var word = new WordModel_AreaSettingView();
            word.SetWord();
            WordModel = word;
            ServiceIdFgBrush = System.Windows.Media.Brushes.Black;
            OkButtonEnable = false;
            IsLoaded = false;
            PasswordStateFgBrush = System.Windows.Media.Brushes.Black;
        }

        #endregion Constructor

        #region Property

        /// <summary>
        /// Assigned only in the constructor, so the bound command object does not change for the
        /// life of the view model.
        /// </summary>
        public DelegateCommand OkCommand { get; private set; }

        public bool IsLoaded
        {
            get { return _isLoaded; }

            set
            {
                _isLoaded = value;
                RaisePropertyChanged(nameof(IsLoaded));
            }
        }

        public BasicSettingModel BasicSetting
        {
            get { return _basicSetting; }

            set
            {
                _basicSetting = value;
                RaisePropertyChanged(nameof(BasicSetting));
            }
        }

        /// <summary>
        /// The setter raises no change notification; SetWord raises it for WordModel after
        /// refreshing the text.
        /// </summary>
        public WordModel_AreaSettingView WordModel
        {
            get { return _wordModel; }

            set
            {
                _wordModel = value;
            }
        }

        /// <summary>
        /// This setter does not run CheckOkBtnEnable, so a new ID alone does not change OK until
        /// the next name, port or password change.
        /// </summary>
        public string NotificationToolIdValue
        {
            get { return _notificationToolIdValue; }

            set
            {
                _notificationToolIdValue = value;
                RaisePropertyChanged(nameof(NotificationToolIdValue));
            }
        }
        public System.Windows.Media.Brush ServiceIdFgBrush
        {
            get { return _serviceId_fg_brush; }

            set
            {
                _serviceId_fg_brush = value;
                RaisePropertyChanged(nameof(ServiceIdFgBrush));
            }
        }
        public string NotificationToolNameValue
        {
            get { return _notificationToolNameValue; }

            set
            {
                _notificationToolNameValue = value;
                RaisePropertyChanged(nameof(NotificationToolNameValue));
                // Changes made before DataBind finishes skip the OK check, because IsLoaded is
                // still false while the fields are being filled.
                if (IsLoaded)
                {
                    CheckOkBtnEnable();
                }
            }
        }

        /// <summary>
        /// Null and empty text is stored without parsing or clamping; CheckOkBtnEnable then keeps
        /// OK disabled and ServiceStartCheck skips the port check.
        /// </summary>
        public string RecvMsgPortValue
        {
            get { return _recvMsgPortValue; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    _recvMsgPortValue = value;
                }
                else
                {
                    // int.Parse throws on any non-numeric text; the setter has no guard, so the
                    // view must only pass digits. Values are clamped, e.g. "0" becomes "1" and
                    // "70000" becomes "65523".
                    int iValue = int.Parse(value);

                    if (iValue < Define.PortMinValue)
                    {
                        _recvMsgPortValue = Define.PortMinValue.ToString();
                    }
                    else if (iValue > Define.PortMaxValue)
                    {
                        _recvMsgPortValue = Define.PortMaxValue.ToString();
                    }
                    else
                    {
                        _recvMsgPortValue = value;
                    }
                }
                // Change notification is raised after clamping, so a bound field shows the
                // corrected value rather than what was typed.
                RaisePropertyChanged(nameof(RecvMsgPortValue));
                if (IsLoaded)
                {
                    CheckOkBtnEnable();
                }

            }
        }
        public string NotePasswordStateValue
        {
            get { return _notePasswordStateValue; }
            set
            {
                _notePasswordStateValue = value;
                RaisePropertyChanged(nameof(NotePasswordStateValue));
            }
        }
        public System.Windows.Media.Brush PasswordStateFgBrush
        {
            get { return _passwordStateFgBrush; }
            set
            {
                _passwordStateFgBrush = value;
                RaisePropertyChanged(nameof(PasswordStateFgBrush));
            }
        }

        /// <summary>
        /// The value is assigned before validation and the OK check, because both read it back
        /// through this property.
        /// </summary>
        public SecureString Password
        {
            get { return _password; }
            set
            {
                _password = value;
                PasswordValidate();
                if (IsLoaded)
                {
                    CheckOkBtnEnable();
                }
                RaisePropertyChanged(nameof(Password));
            }

        }

        /// <summary>
        /// RePasswordValidate compares this value with the current Password, so a change in either
        /// field updates the match error.
        /// </summary>
        public SecureString RePassword
        {
            get { return _rePassword; }
            set
            {
                _rePassword = value;
                RePasswordValidate();
                if (IsLoaded)
                {
                    CheckOkBtnEnable();
                }

                RaisePropertyChanged(nameof(RePassword));
            }

        }

        /// <summary>
        /// Set by PasswordValidate: false while the first password has a length or character error,
        /// true once it passes.
        /// </summary>
        public bool IsEnableRePassword
        {
            get { return _isEnableRePassword; }

            set
            {
                _isEnableRePassword = value;
                RaisePropertyChanged(nameof(IsEnableRePassword));
            }
        }

        /// <summary>
        /// Assigned in DataBind; the setter raises no change notification.
        /// </summary>
        public InputLimitSettings InputLimitPassword
        {
            get { return _inputLimitPassword; }

            set
            {
                _inputLimitPassword = value;
            }
        }
        public bool DispPasswdChecked
        {
            get { return _dispPasswdChecked; }

            set
            {
                _dispPasswdChecked = value;
                RaisePropertyChanged(nameof(DispPasswdChecked));
            }
        }

        /// <summary>
        /// Copied from WordModel in SetWord and used as the title of every error message box on
        /// this screen.
        /// </summary>
        public string ErrorTitle
        {
            get
            {
                return _error_title;
            }
            set
            {
                _error_title = value;
                RaisePropertyChanged(nameof(ErrorTitle));
            }
        }

        /// <summary>
        /// Raises change notification so a view can bind to the save-in-progress state.
        /// </summary>
        public bool OkProcessing
        {
            get
            {
                return _ok_processing;
            }

            set
            {
                _ok_processing = value;
                RaisePropertyChanged(nameof(OkProcessing));
            }
        }

        #endregion Property

        #region Method

        /// <summary>
        /// When DataBind is called from the UI thread, the await resumes there, so the property
        /// assignments after the read update bound fields on that thread while the read itself runs
        /// on the thread pool.
        /// </summary>
        public async Task<int> DataBind()
        {
            SharedInstance.AppLog.Write(LogLevel.INFO,
                                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                        string.Empty,
                                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                                        "基本設定画面読み込む",
                                        "開始",
                                        "", ""
                                        );
            try
            {
                // OK is disabled both before loading and in finally, because assigning the loaded
                // name, port and passwords runs CheckOkBtnEnable, which could enable it.
                OkButtonEnable = false;
                // The loaded object is kept in BasicSetting, which ServiceStartCheck later uses to
                // put the stored port back.
                BasicSetting = await Task.Run(() =>
                {
                    return BasicSettingModel.GetSetting();
                });
                // When no setting is returned, the name and port keep their previous values, but
                // the password fields are still reset below.
                if (BasicSetting != null)
                {
                    // On a reload, when IsLoaded is already true, each of these assignments runs
                    // CheckOkBtnEnable; the finally block disables OK again afterwards.
                    NotificationToolNameValue = BasicSetting.tool_name;
                    RecvMsgPortValue = BasicSetting.tool_port;
                }
                // SetPwdStateMsg prefers the cached setting in SingletonHelper, so the state
                // message may be based on the cache rather than on the setting just read.
                SetPwdStateMsg();
                // Fresh SecureStrings run the validators and clear old entries after each load.
                Password = new SecureString();
                RePassword = new SecureString();
                // Input length is limited to 32, the longest password validation accepts.
                InputLimitPassword = AcWpfUtility.CreateInputLimit(32);
                // A normal load returns 1; the finally block still runs before the caller sees the
                // result.
                return 1;

            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(LogLevel.EXCP,
                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       string.Empty,
                                       System.Reflection.MethodBase.GetCurrentMethod().Name,
                                       "基本設定画面読み込む",
                                       ex.Message,
                                       "", ""
                                       );
                // Returns -1 on any failure and 1 on success, so callers check the sign.
                return -1;
            }
            finally
            {
                OkButtonEnable = false;
                SharedInstance.AppLog.Write(LogLevel.INFO,
                                      System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                      string.Empty,
                                      System.Reflection.MethodBase.GetCurrentMethod().Name,
                                      "基本設定画面読み込む",
                                      "完了",
                                      "", ""
                                      );
            }
        }

        /// <summary>
        /// If the registry lookup yields null or an empty string, IsToolIdValid fails and OK stays
        /// disabled.
        /// </summary>
        public void GetToolId()
        {
            NotificationToolIdValue = Utility.GetRegistry(Define.REGISTRY_KEY_PATH, Define.REGISTRY_KEY_NAME);
        }

        /// <summary>
        /// Works as a chain of overwrites: OK starts disabled, a changed name or a non-empty
        /// changed port enables it, a non-empty password pair then replaces that result with its
        /// own verdict, and an empty port disables it last. For example, with stored name "A" and
        /// port "5000", fields "A" and "5001" and empty passwords, the port differs and OK is
        /// enabled; "abcdefgh" typed in both password fields keeps it enabled, while "abc" in both
        /// disables it.
        /// </summary>
        private void CheckOkBtnEnable()
        {
            SharedInstance.AppLog.Write(LogLevel.INFO,
                                  System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                  string.Empty,
                                  System.Reflection.MethodBase.GetCurrentMethod().Name,
                                  "OKボタン有効／無効チェック",
                                  "開始",
                                  "", ""
                                  );
            // Without a usable service ID the OK button stays disabled, whatever the other fields
            // hold.
            if (!IsToolIdValid())
            {
                OkButtonEnable = false;
            }
            else
            {
                // The cached setting is used when present; otherwise the setting is fetched again
                // on every keystroke that reaches this check.
                var basicSetting = SingletonHelper.Instance.CurrentBasicSetting == null ? BasicSettingModel.GetSetting() : SingletonHelper.Instance.CurrentBasicSetting;
                // When neither the cache nor a fresh read gives a setting, OkButtonEnable keeps
                // whatever value it had before this call.
                if (basicSetting != null)
                {
                    OkButtonEnable = false;
                    // The comparison is ordinal, so a null stored name against an empty field
                    // counts as a change, because null and "" are different strings to !=.
                    if (NotificationToolNameValue != basicSetting.tool_name)
                    {
                        OkButtonEnable = true;
                    }
                    else if (!string.IsNullOrEmpty(RecvMsgPortValue) && RecvMsgPortValue != basicSetting.tool_port)
                    {
                        OkButtonEnable = true;
                    }

                    if ((Password == null || Password.Length == 0) && (RePassword == null || RePassword.Length == 0))
                    {
                        // Empty Password and RePassword leave the result of the name and port checks above.
                    }
                    else
                    {
                        // The passwords are converted to plain strings only for the equality and
                        // length test below.
                        string password = SecureStringEx.ConvertToString(Password);
                        string rePassword = SecureStringEx.ConvertToString(RePassword);
                        // Both strings must match exactly and be 8 to 32 characters long, e.g. a
                        // 7-character pair disables OK even when the name changed.
                        if (password == rePassword && password.Length >= 8 && password.Length <= 32)
                        {
                            OkButtonEnable = true;
                        }
                        else
                        {
                            OkButtonEnable = false;
                        }
                    }

                    // An empty port disables OK whatever the checks above decided, so this check
                    // must stay last.
                    if (string.IsNullOrEmpty(RecvMsgPortValue))
                    {
                        OkButtonEnable = false;
                    }
                }
            }
            SharedInstance.AppLog.Write(LogLevel.INFO,
                                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                string.Empty,
                                System.Reflection.MethodBase.GetCurrentMethod().Name,
                                "OKボタン有効／無効チェック",
                                "完了",
                                "", ""
                                );
        }

        /// <summary>
        /// Public, so callers outside this class can run the same ID test; the two placeholder
        /// words are looked up again on every call.
        /// </summary>
        public bool IsToolIdValid()
        {
            SharedInstance.AppLog.Write(LogLevel.INFO,
                                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                string.Empty,
                                System.Reflection.MethodBase.GetCurrentMethod().Name,
                                "通知サービスIDの有効性チェック",
                                "開始",
                                "", ""
                                );

            try
            {
                // The ID counts as invalid when it is empty or equals either of the two
                // placeholder words, so a placeholder shown in the field is never saved as an ID.
                if (string.IsNullOrEmpty(NotificationToolIdValue) ||
                    NotificationToolIdValue.Equals(SharedInstance.Wording.GetWord(Convert.ToInt32(Define.ErrorCodeIds.ServiceIdCreateErrorNetwork))) ||
                    NotificationToolIdValue.Equals(SharedInstance.Wording.GetWord(Convert.ToInt32(Define.ErrorCodeIds.ServiceIdCreateErrorRegist))))
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(LogLevel.EXCP,
                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       string.Empty,
                                       System.Reflection.MethodBase.GetCurrentMethod().Name,
                                       "通知サービスIDの有効性チェック",
                                       ex.Message,
                                       "", ""
                                       );
            }
            finally
            {
                SharedInstance.AppLog.Write(LogLevel.INFO,
                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       string.Empty,
                                       System.Reflection.MethodBase.GetCurrentMethod().Name,
                                       "通知サービスIDの有効性チェック",
                                       "完了",
                                       "", ""
                                       );
            }
            // Reached only after an exception inside the check, so any failure counts as an
            // invalid ID.
            return false;
        }

        /// <summary>
        /// The whole WordModel property is announced as changed, so bindings read every string
        /// again; ErrorTitle is copied out because the message boxes take it from the view model.
        /// </summary>
        public override void SetWord()
        {
            // Fills every text property of the existing word model with the current wording.
            WordModel.SetWord();
            base.RaisePropertyChanged(nameof(this.WordModel));
            ErrorTitle = WordModel.ErrorTitle;
        }
        /// <summary>
        /// Compares the password the console logged in with against the stored tool password and
        /// shows the matching state text; it reads the cached setting first and only falls back to
        /// a fresh read when no cache exists.
        /// </summary>
        public void SetPwdStateMsg()
        {
            SharedInstance.AppLog.Write(LogLevel.INFO,
                              System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                              string.Empty,
                              System.Reflection.MethodBase.GetCurrentMethod().Name,
                              "認証情報ファイルを読み込む",
                              "開始",
                              "", ""
                              );
            // Any failure while reading the setting is logged and leaves the password state
            // message unchanged.
            try
            {
                //認証情報の読み込み
                BasicSettingModel basicSetting = SingletonHelper.Instance.CurrentBasicSetting == null ? BasicSettingModel.GetSetting() : SingletonHelper.Instance.CurrentBasicSetting;
                if (basicSetting != null)
                {
                    // The state message changes only when a stored password exists; otherwise the
                    // previous text stays.
                    if (!string.IsNullOrEmpty(basicSetting.tool_pass))
                    {
                        // string.Equals(string) is ordinal and case-sensitive, so passwords
                        // differing only in letter case give the different-state message.
                        if (SingletonHelper.Instance.LoginPassWord.Equals(basicSetting.tool_pass))
                        {
                            NotePasswordStateValue = WordModel.NotePasswordStateSame;
                        }
                        else
                        {
                            NotePasswordStateValue = WordModel.NotePasswordStateDiff;
                        }
                    }
                }
                return;
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(LogLevel.EXCP,
                             System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                             string.Empty,
                             System.Reflection.MethodBase.GetCurrentMethod().Name,
                             "認証情報ファイルを読み込む",
                             ex.Message,
                             "", ""
                             );
            }
            finally
            {
                SharedInstance.AppLog.Write(LogLevel.INFO,
                             System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                             string.Empty,
                             System.Reflection.MethodBase.GetCurrentMethod().Name,
                             "認証情報ファイルを読み込む",
                             "完了",
                             "", ""
                             );
            }
        }

        /// <summary>
        /// Returns true when the port field is empty, when the receive service itself holds the
        /// port, or when the port is free; returns false when another process holds it or when any
        /// exception occurs, and the catch writes no log entry.
        /// </summary>
        public bool ServiceStartCheck()
        {
            try
            {
                if (!string.IsNullOrEmpty(RecvMsgPortValue))
                {
                    SharedInstance.AppLog.Write(LogLevel.INFO,
                                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                        string.Empty,
                                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                                        "ポートチェック",
                                        "開始",
                                        "", ""
                                        );

                    // A new helper is created for each check.
                    ServiceHelper helper = new ServiceHelper();
                    // When the port is already held by the receive service itself, the port counts
                    // as usable and the in-use check is skipped.
                    if (string.Compare(Define.SERVICE_ID_MNR, helper.GetProcessNameFromPortNo(int.Parse(RecvMsgPortValue))) == 0)
                    {
                        return true;
                    }

                    // When another process holds the port, the error message is stored, event 1107
                    // is raised and the field is reset to the stored port before returning false.
                    if (helper.PortIsInUsing(int.Parse(RecvMsgPortValue)))
                    {
                        // The stored message is set before the event is raised, so code reacting
                        // to event 1107 can read it from SingletonHelper.
                        SingletonHelper.Instance.ServiceStartErrorMsg = this.WordModel.ChangePortError;
                        GenerateAdminConsoleEvent(1107);
                        // Assigning this setter here runs on the worker thread started by
                        // OkCommandProcess.
                        RecvMsgPortValue = BasicSetting.tool_port;
                        SharedInstance.AppLog.Write(LogLevel.INFO,
                                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                            string.Empty,
                                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                                            "ポートチェック",
                                            "チェックエラー",
                                            "", ""
                                            );
                        return false;
                    }


                    SharedInstance.AppLog.Write(LogLevel.INFO,
                                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                        string.Empty,
                                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                                        "ポートチェック",
                                        "完了",
                                        "", ""
                    );

                }
            }
            catch (Exception)
            {
                return false;
            }

            // Also reached when the port field is empty, so an empty port passes this check.
            return true;
        }

        /// <summary>
        /// Progress window, port check, re-entry guard, fresh read, field copy, save on the thread
        /// pool, then either an error box or the success steps; the await points mean the UI stays
        /// responsive while each worker step runs.
        /// </summary>
        public async void OkCommandProcess()
        {
            SharedInstance.AppLog.Write(LogLevel.INFO,
                                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                string.Empty,
                                System.Reflection.MethodBase.GetCurrentMethod().Name,
                                "基本設定更新",
                                "開始",
                                "", ""
                                );

            // The progress window is opened before the port check; the null-setting, error and
            // success paths each close it before they end.
            Utility.OpenProgressWindow(Define.WORD_ID_LOADING, string.Empty);
            // bIsUpdatePort is false when the port check fails; then the port is not written, but
            // the other fields are still saved.
            var bIsUpdatePort = await Task.Run(() =>
            {
                return ServiceStartCheck();
            });

            // The re-entry guard is checked only after the awaited port check, so a second click
            // can start a second port check before this flag is seen.
            if (OkProcessing)
            {
                SharedInstance.AppLog.Write(LogLevel.INFO,
                                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                    string.Empty,
                                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                                    "基本設定更新",
                                    "完了",
                                    "処理中", "" 
                                    );
                return;
            }

            // Set after the port check and before the setting is read, so a later click that
            // reaches the guard returns at once.
            OkProcessing = true;

            // The setting is fetched again before editing, so fields not on this screen keep their
            // stored values.
            BasicSetting = BasicSettingModel.GetSetting();
            // A database that can't be read gives no setting: the save stops with the error message.
            if (BasicSetting == null)
            {
                Utility.CloseProgressWindow();
                new MessageBoxManager()
                {
                    WindowTitle = ErrorTitle,
                    TextMessage = Utility.GetErrorMessage(Define.ERROR_CODE_SAVE_EXCEPTION),
                    MsgBoxButton = MessageBoxButton.OK,
                    MsgBoxImage = MessageBoxImage.Exclamation,
                    OwnerWin = SingletonHelper.Instance.MainWindow
                }.OpenMessageBox();
                OkProcessing = false;
                return;
            }

            // Both values are captured by the save lambda, which fills them only when a
            // ServerException is thrown.
            var errCode = string.Empty;
            var errMessage = string.Empty;
            
            // Name and ID are always copied; the port is copied only when it changed and the port
            // check passed.
            BasicSetting.tool_id = NotificationToolIdValue;

            BasicSetting.tool_name = NotificationToolNameValue;
            // An empty password field leaves password_changed and tool_pass_new as the fetched
            // setting holds them.
            string password = SecureStringEx.ConvertToString(Password);

            bool isRecvRestart = false;
            // After a failed port check the field was reset to the stored port, so this comparison
            // is normally false and no restart follows.
            if(BasicSetting.tool_port != RecvMsgPortValue)
            {
                isRecvRestart = true;

                if(bIsUpdatePort)
                {
                    BasicSetting.tool_port = RecvMsgPortValue;
                }
            }

            // Each save clears these flags; password_changed is set only when a non-empty password
            // differs from the stored one.
            BasicSetting.registration = false;
            BasicSetting.password_reset = false;
            if (!string.IsNullOrEmpty(password))
            {
                if (string.IsNullOrEmpty(BasicSetting.tool_pass) || !BasicSetting.tool_pass.Equals(password))
                {
                    BasicSetting.password_changed = true;
                    BasicSetting.tool_pass_new = password;
                }
            }

            // UpdateSetting runs on the thread pool; only ServerException is turned into a result
            // here, and it is mapped to -100.
            var iRet = await Task.Run(() =>
            {
                try
                {
                    return BasicSettingModel.UpdateSetting(BasicSetting);
                }
                catch (ServerException ex)
                {
                    errCode = ex.ErrorCode;
                    errMessage = ex.Message;
                    // -100 marks a ServerException; errCode and errMessage were filled from the
                    // exception and are not overwritten by the mapping below.
                    return -100;
                }
            });

            // The numeric result is logged before any mapping, so the log shows -100 for server
            // errors and the raw code otherwise.
            SharedInstance.AppLog.Write(LogLevel.INFO,
                                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                        string.Empty,
                                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                                        "基本設定更新",
                                        "処理結果",
                                        iRet.ToString(), "");

            // Negative results map to error codes: -1 and -4 give "EXCEPTION", -3 gives
            // "MAINTENANCE", and -4 also resets the home tool ID with -1.
            if (iRet < 0)
            {
                if (iRet == -1)
                {
                    errCode = Define.ERROR_CODE_SAVE_EXCEPTION;
                }
                else if (iRet == -3)
                {
                    errCode = Define.ERROR_CODE_MAINTENANCE;
                }
                else if (iRet == -4)
                {
                    errCode = Define.ERROR_CODE_SAVE_EXCEPTION;
                    SingletonHelper.Instance.MainWindow.MainController.UpdateHomeBasicToolId(-1);
                }

                SharedInstance.AppLog.Write(LogLevel.INFO,
                                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                            string.Empty,
                                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                                            "基本設定更新",
                                            "通信エラー",
                                            iRet.ToString(), "" );
                // The progress window is closed before the message box, so the box is not hidden
                // behind it.
                Utility.CloseProgressWindow();
                new MessageBoxManager()
                {
                    WindowTitle = ErrorTitle,
                    TextMessage = Utility.GetErrorMessage(errCode),
                    MsgBoxButton = MessageBoxButton.OK,
                    MsgBoxImage = MessageBoxImage.Exclamation,
                    OwnerWin = SingletonHelper.Instance.MainWindow
                }.OpenMessageBox();
            }
            else
            {
                // The new password is kept locally only after the server accepted it, so
                // SetPwdStateMsg below compares against the saved value.
                if (!string.IsNullOrEmpty(BasicSetting.tool_pass_new))
                {
                    if (!BasicSetting.tool_pass.Equals(BasicSetting.tool_pass_new))
                    {
                        BasicSetting.tool_pass = BasicSetting.tool_pass_new;
                    }
                }
                // Clearing the fields runs the password setters, and with IsLoaded true they run
                // CheckOkBtnEnable, which can enable OK when the name or port still differs from
                // the cached setting; the next assignment disables it again.
                Password = new SecureString();
                RePassword = new SecureString();
                SetPwdStateMsg();
                // Disabled after the fields are cleared, so the screen ends each successful save
                // with OK off until the next edit.
                OkButtonEnable = false;

                // The receive service is stopped and then started so it picks up the new port;
                // both calls run off the UI thread.
                if(isRecvRestart)
                {
                    // The stop, start and event 1102 run in that order on one worker thread. For
                    // example, with the stored port "5000" changed to "5001" and the port free,
                    // tool_port becomes "5001" and this restart follows the save.
                    await Task.Run(() =>
                    {
                        Utility.ServiceStop(Define.SERVICE_ID_MNR);    // サービス停止
                        Utility.ServiceStart(Define.SERVICE_ID_MNR);   // サービス起動
                        GenerateAdminConsoleEvent(1102);
                    });

                }
                //認証情報ファイル更新
                Utility.UpdateBasicSetting(BasicSetting.tool_id, BasicSetting.tool_pass);

                // A result of 3 is still a success, but it also raises event 1106.
                if (iRet == 3)
                {
                    SharedInstance.AppLog.Write(LogLevel.INFO,
                                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                            string.Empty,
                                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                                            "基本設定更新",
                                            "メンテナンス再取得",
                                            "", ""
                     );

                    GenerateAdminConsoleEvent(1106);
                }
                // Closed only after the restart and the file update, so the progress window stays
                // up for the whole success path.
                Utility.CloseProgressWindow();
            }
            // OkProcessing is reset on both success and error paths; an exception thrown before
            // this line would leave it set and block later saves.
            OkProcessing = false;
            SharedInstance.AppLog.Write(LogLevel.INFO,
                               System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                               string.Empty,
                               System.Reflection.MethodBase.GetCurrentMethod().Name,
                               "基本設定更新",
                               "完了",
                               "", ""
                               );
        }

        public override void SetItemData(List<ViewItemData> itemDataList)
        {
            foreach (var value in itemDataList)
            {
            }
        }

        /// <summary>
        /// Returns a new empty list on each call.
        /// </summary>
        public override List<ViewItemData> GetItemData()
        {
            return new List<ViewItemData>();
        }

        /// <summary>
        /// Checks length first and characters only when the length is within range. On success it
        /// re-runs RePasswordValidate, so editing the first field clears or sets the match error on
        /// the second; for example, with RePassword "abcdefgh" and Password changed from "abcdefgx"
        /// to "abcdefgh", the RePassword error is removed.
        /// </summary>
        private void PasswordValidate()
        {

            if (Password == null)
            {
                return;
            }

            // A result of 1 from LengthCheck means the length is outside 8 to 32; the message is
            // given only the minimum, "8".
            if (InputCheck.LengthCheck(Password, 8, 32) == 1)
            {
                AddError("Password",
                                    string.Format(SharedInstance.Wording.GetWord(11150042),
                                    "8"));
                IsEnableRePassword = false;
            }
            else
            {
                // Password characters are checked against the type
                // ePasswordType.ALLNUM_LOID_UPID_SYMBOL.
                int ret = InputCheck.CharCheck(Password, string.Empty, ePasswordType.ALLNUM_LOID_UPID_SYMBOL);
                // Results 4 and 5 from CharCheck have separate messages; any other result counts
                // as valid.
                if (ret == 4)
                {
                    AddError("Password", SharedInstance.Wording.GetWord(11150051));
                    IsEnableRePassword = false;
                }
                else if (ret == 5)
                {
                    AddError("Password", SharedInstance.Wording.GetWord(11150052));
                    IsEnableRePassword = false;
                }
                else
                {
                    RemoveError("Password");//入力規則のチェックなし
                    IsEnableRePassword = true;
                    // 確認用パスワードチェックを行う
                    this.RePasswordValidate();
                }
            }
            // Raised again after the errors change, so a bound field updates its error display.
            RaisePropertyChanged(nameof(this.Password));

        }

        /// <summary>
        /// Records an error on RePassword whenever MatchCheck reports a difference, and removes it
        /// when the values match; a null RePassword leaves any earlier error as it was.
        /// </summary>
        private void RePasswordValidate()
        {
            if (RePassword == null)
            {
                return;
            }
            // A result of 0 means the two values match.
            if (InputCheck.MatchCheck(Password, RePassword) == 0)
            {
                RemoveError("RePassword");
            }
            else
            {
                AddError("RePassword", SharedInstance.Wording.GetWord(11150050));
            }
            // Raised again so the error state of the confirmation field is shown.
            RaisePropertyChanged(nameof(this.RePassword));
        }
        #endregion Method
    }


    /// <summary>
    /// Plain text holder for the screen; it raises no change notification, so the view model
    /// announces WordModel itself after SetWord.
    /// </summary>
    public class WordModel_AreaSettingView
    {
        #region Property
        public string NotificationToolIdTitle { get; set; }
        public string NotificationToolNameTitle { get; set; }
        public string RecvMsgPortTitle { get; set; }
        public string NameDefault { get; set; }
        public string PortDefault { get; set; }
        public string NotePasswordStateTitle1 { get; set; }
        public string NotePasswordStateTitle2 { get; set; }
        public string NotePasswordStateSame { get; set; }
        public string NotePasswordStateDiff { get; set; }
        /// <summary>
        /// Label for the first password field; SetWord builds it from a format word filled with 8
        /// and 32, followed by "*".
        /// </summary>
        public string Password { get; set; }
        public string RePassword { get; set; }
        public string VisiblePassword { get; set; }
        public string NotePassword { get; set; }
        public string Note { get; set; }
        public string BtnOk { get; set; }
        public string ErrorTitle { get; set; }

        /// <summary>
        /// Message stored by ServiceStartCheck when another process holds the chosen port.
        /// </summary>
        public string ChangePortError { get; set; }
        #endregion Property

        #region Method

        /// <summary>
        /// Looks up every label by word ID from SharedInstance.Wording. The range 8 and 32 is
        /// formatted into the password label, matching the limits in PasswordValidate and
        /// CheckOkBtnEnable.
        /// </summary>
        public void SetWord()
        {
            //通知サービスIDnew
            NotificationToolIdTitle = SharedInstance.Wording.GetWord(137000002);
            //通知ツール名
            NotificationToolNameTitle = SharedInstance.Wording.GetWord(139000002);
            //通知メッセージ受信ポート番号
            RecvMsgPortTitle = SharedInstance.Wording.GetWord(139000003);
            //通知ツール: 無指定の場合は、携帯宅配で設定された名称を表示する
            NameDefault = SharedInstance.Wording.GetWord(139000009);
            //通知メッセージ受信ポート番号: 無指定の場合は、ポート番号49406を表示する
            PortDefault = SharedInstance.Wording.GetWord(139000004);
            //認証情報
            NotePasswordStateTitle1 = SharedInstance.Wording.GetWord(139000005);
            //認証情報の状態
            NotePasswordStateTitle2 = SharedInstance.Wording.GetWord(139000022);
            //通知サービスの認証情報と同一です
            NotePasswordStateSame = SharedInstance.Wording.GetWord(139000021);
            //通知サービスの認証情報と異なります
            NotePasswordStateDiff = SharedInstance.Wording.GetWord(139000010);
            //変更する認証情報
            Password = string.Format(SharedInstance.Wording.GetWord(11150047), "8", "32")+"*";
            //変更する認証情報(確認)
            RePassword = SharedInstance.Wording.GetWord(11150048);
            //認証情報を表示する
            VisiblePassword = SharedInstance.Wording.GetWord(11150049);
            //認証情報: 無指定の場合は、携帯宅配の機器に登録されたパスワードを使用する
            NotePassword = SharedInstance.Wording.GetWord(139000008);
            //備考: 認証情報を変更する場合は、PIN通知サービスの通知ツールの認証情報も変更が必要です。
            Note = SharedInstance.Wording.GetWord(139000007);
            //OKボタン
            BtnOk = SharedInstance.Wording.GetWord(140000002);
            //エラーのタイトル
            ErrorTitle = SharedInstance.Wording.GetWord(11150034);

            //ポート番号変更時エラー
            ChangePortError = SharedInstance.Wording.GetWord(140000017);
        }
        #endregion Method
    }
}
