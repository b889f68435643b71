/*
 * Request body for an existing action: Id selects it, and Name and Activities carry its new
 * contents.
 */
using System.Collections.Generic;
using GALNOTO.Logic.Service.Model.Activities;

namespace GALNOTO.Logic.Service.Model.Actions
{
    public class UpdateActionRequest
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public ICollection<ActivityDTO> Activities { get; set; }
    }
}
