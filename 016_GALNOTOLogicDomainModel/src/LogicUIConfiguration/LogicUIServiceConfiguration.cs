/*
 * Holds the port number for the logic UI service and renders it as a single labelled text line.
 */
namespace GALNOTO.Logic.Domain.Model.LogicUIConfiguration
{

    public class LogicUIServiceConfiguration
    {
        public int LogicUIServicePort { get; set; }

        public override string ToString()
        {
            return $"LogicUiServicePort: {LogicUIServicePort}";
        }
    }
}
