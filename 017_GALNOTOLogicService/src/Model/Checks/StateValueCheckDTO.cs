/*
 * Check that compares the state given by StateId with the boolean CheckValue.
 */
namespace GALNOTO.Logic.Service.Model.Checks;

public class StateValueCheckDTO : CheckDTO
{
    public int StateId { get; set; }

    public bool CheckValue { get; set; }
}
