/*
 * Keeps the error list and the OK-button state that bound views read, and raises the change events
 * for them. Each property holds at most one error message, and HasErrors is true while any
 * property has one. Subclasses override SetWord, SetItemData and GetItemData;
 * GenerateAdminConsoleEvent hands an event ID to AdminConsoleEvent.Raise.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Lorvolin.Bus.AdminConsole.EventHelper;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// Base of the view models: property-change and error notification, the OK button's state and
    /// the admin-console events.
    /// </summary>
    public class ViewModelBase : INotifyPropertyChanged, INotifyDataErrorInfo
    {
        /// <summary>
        /// An entry exists only while its property has an error, which is what lets HasErrors just
        /// count entries.
        /// </summary>
        private readonly Dictionary<string, List<string>> _errors = new Dictionary<string, List<string>>();
        private bool _okButtonEnable;

        public event PropertyChangedEventHandler PropertyChanged;

        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        public bool OkButtonEnable
        {
            get { return _okButtonEnable; }
            set
            {
                _okButtonEnable = value;
                // The change is raised on every set, even when the value does not change.
                RaisePropertyChanged(nameof(OkButtonEnable));
            }
        }

        public bool HasErrors
        {
            get { return _errors.Count > 0; }
        }

        public IEnumerable GetErrors(string propertyName)
        {
            List<string> errors;
            // A null name or a property with no error gives null, not an empty list.
            return propertyName != null && _errors.TryGetValue(propertyName, out errors) ? errors : null;
        }

        /// <summary>Sets the view's words.</summary>
        public virtual void SetWord()
        {
        }

        /// <summary>Takes the items the view is given.</summary>
        public virtual void SetItemData(List<ViewItemData> itemDataList)
        {
        }

        /// <summary>The items the view hands on.</summary>
        public virtual List<ViewItemData> GetItemData()
        {
            // By default a new empty list is returned, so a view with no items hands on nothing.
            return new List<ViewItemData>();
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>Sets the error message of a property, replacing an earlier one.</summary>
        protected void AddError(string propertyName, string message)
        {
            _errors[propertyName] = new List<string> { message };
            ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));
        }

        protected void RemoveError(string propertyName)
        {
            // ErrorsChanged fires only when an entry was actually removed, so removing an absent
            // error raises nothing.
            if (_errors.Remove(propertyName))
            {
                ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));
            }
        }

        protected void GenerateAdminConsoleEvent(int eventId)
        {
            AdminConsoleEvent.Raise(eventId);
        }
    }
}
