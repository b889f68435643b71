/*
 * A validation attribute that accepts an empty value or a whole number from 1 to 65535, and
 * otherwise reports ErrorMessage against PropertyName.
 */
using System.ComponentModel.DataAnnotations;

namespace TaldaLor.SystemConfiguration.App.ValidationAttributes
{
    /// <summary>
    /// The property (text) must be a TCP port number, 1 to 65535.
    /// </summary>
    public sealed class PortNumber : ValidationAttribute
    {
        public PortNumber(string propertyName)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            string text = value?.ToString();
            // Null and empty pass. "0", "65536" and "abc" fail; "8080" passes.
            if (string.IsNullOrEmpty(text) || (int.TryParse(text, out int port) && port >= 1 && port <= 65535))
            {
                return ValidationResult.Success;
            }
            return new ValidationResult(ErrorMessage, new[] { PropertyName });
        }
    }
}
