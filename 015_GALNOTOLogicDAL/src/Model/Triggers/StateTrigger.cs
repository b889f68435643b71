/*
 * Extra data for one Trigger that points at a State and holds the boolean CheckValue tied to it.
 */
namespace GALNOTO.Logic.DAL.Model.Triggers;

public class StateTrigger
{
    public Trigger Trigger { get; set; }
    public int TriggerId { get; set; }
    public State State { get; set; }
    public int StateId { get; set; }
    public bool CheckValue { get; set; }
}
