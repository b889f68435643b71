// Stand-in for the TaldaLor.Interface KNX driver library, which is not available: only the members this code calls.
namespace TaldaLor.Interface.Driver
{
    /// <summary>Outcome of handing a telegram to a driver.</summary>
    public class DriverResult
    {
        public DriverResult(bool success, string error = null)
        {
            Success = success;
            Error = error;
        }

        public bool Success { get; }

        public string Error { get; }

        public override string ToString() => Success ? "Success" : $"Failed: {Error}";
    }
}
