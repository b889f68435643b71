using System.Collections.Generic;
using GALNOTO.Logic.DAL.Model.Activities;

namespace GALNOTO.Logic.DAL.Model;

/// <summary>
/// An Action is given when the user clicks on the VISU and in turn hands control over to the logic
/// </summary>
public class Action
{
    public Action()
    {
        // Starts with an empty list so activities can be added to a new action before it is saved,
        // without a null check.
        Activities = new List<Activity>();
    }

    /// <summary>
    /// Id of an action
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// Name of the action
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Id of the project the action belongs to
    /// </summary>
    public int ProjectId { get; set; }

    /// <summary>
    /// All the activities the action activates
    /// </summary>
    public ICollection<Activity> Activities { get; set; }
}
