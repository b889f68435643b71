namespace TaldaLor.Common.Utils
{
    /// <summary>
    /// The platform the program runs on.
    /// </summary>
    public static class OperatingSystem
    {
        public static bool IsWindows() => System.OperatingSystem.IsWindows();

        public static bool IsLinux() => System.OperatingSystem.IsLinux();

        public static bool IsMacOS() => System.OperatingSystem.IsMacOS();
    }
}
