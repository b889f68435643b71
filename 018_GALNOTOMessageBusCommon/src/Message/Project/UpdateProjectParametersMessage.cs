/*
 * Plain holder, not a BaseMessage, for a project name and a parsing flag.
 */
namespace GALNOTO.MessageBus.Common.Message.Project
{
    public class UpdateProjectParametersMessage
    {
        public string ProjectName { get; set; }

        public bool IsETSParsingEnabled { get; set; }
    }
}
