using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using CommunityToolkit.Mvvm.ComponentModel;

namespace TaldaLor.SystemConfiguration.App.Base
{
    /// <summary>
    /// A view model whose properties are checked against their validation attributes whenever they change; the
    /// messages are resource keys (shown through the view's localization).
    /// </summary>
    public abstract class ValidationViewModelBase : ObservableValidator
    {
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            var property = GetType().GetProperty(e.PropertyName ?? string.Empty);
            if (property != null && property.GetCustomAttributes(typeof(ValidationAttribute), true).Length > 0)
            {
                ValidateProperty(property.GetValue(this), e.PropertyName);
            }
        }

        /// <summary>Checks every validated property; true when all are valid.</summary>
        public bool ValidateAll()
        {
            ValidateAllProperties();
            return !HasErrors;
        }
    }
}
