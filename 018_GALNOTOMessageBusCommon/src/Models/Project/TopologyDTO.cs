/*
 * Holds the areas of a project. The constructor starts the list empty rather than null.
 */
using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Models.Project;

public class TopologyDTO
{
    public TopologyDTO() => Areas = new List<AreaDTO>();

    public IList<AreaDTO> Areas { get; set; }
}
