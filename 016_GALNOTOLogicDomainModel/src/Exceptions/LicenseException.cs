using System;

namespace GALNOTO.Logic.Domain.Exceptions
{
    /// <summary>
    /// The licence does not allow the requested action.
    /// </summary>
    public class LicenseException : Exception
    {
        public LicenseException(string message, ERequestedAction requestedAction) : base(message)
        {
            RequestedAction = requestedAction;
        }

        public ERequestedAction RequestedAction { get; set; }
    }
}
