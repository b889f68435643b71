/*
 * Named on/off state in a Project: IsOn holds the flag, and OnText and OffText hold the two
 * labels.
 */
namespace GALNOTO.Logic.DAL.Model;

public class State
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string OnText { get; set; }
    public string OffText { get; set; }
    public bool IsOn { get; set; }
    public Project Project { get; set; }
    public int ProjectId { get; set; }
}
