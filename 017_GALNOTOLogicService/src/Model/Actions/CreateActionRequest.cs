/*
 * Request body that carries a name and a collection of activities for creating an action.
 */
using System.Collections.Generic;
using GALNOTO.Logic.Service.Model.Activities;

namespace GALNOTO.Logic.Service.Model.Actions
{
    public class CreateActionRequest
    {
        public string Name { get; set; }
        public ICollection<ActivityDTO> Activities { get; set; }
    }
}
