/*
 * Project model that owns its routines, triggers, restrictions and actions. The constructor starts
 * these four collections empty, so callers can add items to a new project without checking for
 * null first.
 */
using System.Collections.Generic;

using GALNOTO.Logic.DAL.Model.Triggers;

namespace GALNOTO.Logic.DAL.Model;

public class Project
{
    public Project()
    {
        Routines = new List<Routine>();
        Triggers = new List<Trigger>();
        Restrictions = new List<Restriction>();
        Actions = new List<Action>();
    }

    public int Id { get; set; }

    public int GalnoToId { get; set; }

    public string Name { get; set; }

    public bool IsCurrent { get; set; }

    public ICollection<Routine> Routines { get; set; }

    public ICollection<Trigger> Triggers { get; set; }

    public ICollection<Restriction> Restrictions { get; set; }

    public ICollection<Action> Actions { get; set; }
}
