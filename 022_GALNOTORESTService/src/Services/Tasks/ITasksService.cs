/*
 * Converts scheduled tasks between raw JSON, TaskResponse and TaskDTO; the conversion to a DTO
 * also needs a project id.
 */
using Newtonsoft.Json.Linq;
using GALNOTO.MessageBus.Common.Models.ScheduledTask;
using GALNOTO.MessageBus.Common.Models.ScheduledTask.Response;

namespace GALNOTO.REST.Service.Services.Tasks
{
    public interface ITasksService
    {
        TaskResponse ConvertJsonToTaskResponse(JObject jsonTask);
        TaskResponse TaskToTaskResponse(TaskDTO scheduledTask);
        TaskDTO TaskResponseToTask(int projectId, TaskResponse taskResponse);
    }
}
