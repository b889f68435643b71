/*
 * Request bodies for states with their on and off texts, updates by Id, and switching a state on
 * or off.
 */
namespace GALNOTO.Logic.Service.Model.States;

public class CreateStateRequest
{
    public string Name { get; set; }
    public string OnText { get; set; }
    public string OffText { get; set; }
}

public class UpdateStateRequest : CreateStateRequest
{
    public int Id { get; set; }
}

public class ChangeStateValueRequest
{
    public int StateId { get; set; }
    public bool IsOn { get; set; }
}
