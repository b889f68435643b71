/*
 * Extra data for one Trigger, linked by TriggerId: a longitude and a latitude.
 */
namespace GALNOTO.Logic.DAL.Model.Triggers;

public class AstroTrigger
{
    public Trigger Trigger { get; set; }
    public int TriggerId { get; set; }
    public double Longitude { get; set; }
    public double Latitude { get; set; }
}
