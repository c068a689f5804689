using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Lorvolin.Bus.AdminConsole.TORVEZA
{
    /// <summary>
    /// The basic-settings screen, bound to an AreaSettingViewModel. The password boxes hand their
    /// SecurePassword to the view model, which cannot bind to them.
    /// </summary>
    public partial class AreaSettingView : UserControl
    {
        private readonly AreaSettingViewModel _viewModel = new AreaSettingViewModel();

        public AreaSettingView()
        {
            InitializeComponent();
            // SetWord also gives the view model the title of its error message box.
            _viewModel.SetWord();
            _viewModel.PropertyChanged += ViewModel_PropertyChanged;
            _viewModel.ErrorsChanged += ViewModel_ErrorsChanged;
            DataContext = _viewModel;
        }

        /// <summary>Reads the stored setting and the tool ID; only then do the fields run the OK check.</summary>
        private async void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            await _viewModel.DataBind();
            _viewModel.GetToolId();
            _viewModel.IsLoaded = true;
        }

        /// <summary>The port setter parses the text as a number, so only digits are let in.</summary>
        private void Port_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            e.Handled = !e.Text.All(char.IsDigit);
        }

        private void PasswordInput_PasswordChanged(object sender, RoutedEventArgs e)
        {
            PasswordText.Text = PasswordInput.Password;
            _viewModel.Password = PasswordInput.SecurePassword;
        }

        private void RePasswordInput_PasswordChanged(object sender, RoutedEventArgs e)
        {
            RePasswordText.Text = RePasswordInput.Password;
            _viewModel.RePassword = RePasswordInput.SecurePassword;
        }

        /// <summary>The view model empties Password and RePassword after loading and saving: empty the boxes too.</summary>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(AreaSettingViewModel.Password) && _viewModel.Password.Length == 0 && PasswordInput.Password.Length > 0)
            {
                PasswordInput.Clear();
            }
            else if (e.PropertyName == nameof(AreaSettingViewModel.RePassword) && _viewModel.RePassword.Length == 0 && RePasswordInput.Password.Length > 0)
            {
                RePasswordInput.Clear();
            }
        }

        private void ViewModel_ErrorsChanged(object sender, DataErrorsChangedEventArgs e)
        {
            PasswordError.Text = FirstError(nameof(AreaSettingViewModel.Password));
            RePasswordError.Text = FirstError(nameof(AreaSettingViewModel.RePassword));
        }

        private string FirstError(string propertyName)
        {
            var errors = (IEnumerable<string>)_viewModel.GetErrors(propertyName);
            return errors == null ? string.Empty : errors.First();
        }
    }
}
