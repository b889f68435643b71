namespace GALNOTO.MessageBus.Common.Models.Discovery
{
    /// <summary>
    /// Settings of the logicUI service read by LogicUIServiceConfigurationManager (same shape as 016's class).
    /// </summary>
    public class LogicUIServiceConfiguration
    {
        public int LogicUIServicePort { get; set; }

        public override string ToString()
        {
            return $"LogicUiServicePort: {LogicUIServicePort}";
        }
    }
}
