namespace GALNOTO.ServiceManager.Service.ServiceControllers
{
    /// <summary>
    /// Internal Extension class to convert ELinuxDaemonCommand
    /// </summary>
    public static class ELinuxDaemonCommandExtension
    {
        /// <summary>
        /// Converts the ELinuxDaemonCommand to a string.
        /// </summary>
        /// <param name="daemonCommand">the command</param>
        public static string ConvertToString(this ELinuxDaemonCommand daemonCommand)
        {
            // Maps each command to the verb passed to the daemon control call.
            switch (daemonCommand)
            {
                case ELinuxDaemonCommand.START: return "start";
                case ELinuxDaemonCommand.STOP: return "stop";
                case ELinuxDaemonCommand.RESTART: return "restart";              
                case ELinuxDaemonCommand.STATUS: return "status";

                // Any value not listed above, including an undefined cast value, throws instead of
                // producing an empty command.
                default:
                    throw new InvalidOperationException("Cannot convert the ELinuxDaemonCommand to string");
            }
        }
    }
}
