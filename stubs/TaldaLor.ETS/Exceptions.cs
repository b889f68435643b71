// Stand-in for the TaldaLor.ETS library, which is not available: only the members this code calls.
using System;

namespace TaldaLor.ETS.Project.Import.Exceptions
{
    /// <summary>The project could not be read.</summary>
    public class EtsImportException : Exception
    {
        public EtsImportException(string message) : base(message) { }
        public EtsImportException(string message, Exception inner) : base(message, inner) { }
    }

    /// <summary>The project is password protected and the password is missing or wrong.</summary>
    public class InvalidPasswordException : EtsImportException
    {
        public InvalidPasswordException() : base("The project password is wrong.") { }
    }

    /// <summary>The file is no ETS project of a known version.</summary>
    public class UnsupportedVersionException : EtsImportException
    {
        public UnsupportedVersionException(string message) : base(message) { }
    }
}
