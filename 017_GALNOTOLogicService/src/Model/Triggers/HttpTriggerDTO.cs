/*
 * A trigger subtype that adds no fields and carries only Name and Type.
 */
namespace GALNOTO.Logic.Service.Model.Triggers
{
    public class HttpTriggerDTO : TriggerDTO
    {
    }
}
