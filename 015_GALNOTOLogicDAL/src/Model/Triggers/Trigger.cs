/*
 * Base trigger row in a Project with a Type value and one navigation property for each detail
 * table: DeviceTrigger, Timer, StateTrigger, AstroTrigger and KNXTelegramTrigger. Each detail row
 * points back here through its TriggerId.
 */
using GALNOTO.Logic.Domain.Model.Triggers;

namespace GALNOTO.Logic.DAL.Model.Triggers;

public class Trigger
{
    public int Id { get; set; }
    public string Name { get; set; }
    public ETriggerType Type { get; set; }
    
    public Project Project { get; set; }
    public int ProjectId { get; set; }
    
    public DeviceTrigger DeviceTrigger { get; set; }
    public Timer Timer { get; set; }
    public StateTrigger StateTrigger { get; set; }
    public AstroTrigger AstroTrigger { get; set; }
    public KNXTelegramTrigger KNXTelegramTrigger { get; set; }
}
