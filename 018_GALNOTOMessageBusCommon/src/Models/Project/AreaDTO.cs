using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Models.Project
{
    /// <summary>
    /// Defines the <see cref="AreaDTO" />.
    /// </summary>
    public class AreaDTO
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AreaDTO"/> class.
        /// </summary>
        public AreaDTO()
        {
            // Lines starts empty rather than null so code walking an area's lines needs no null
            // check; a setter can still replace it, including with null.
            Lines = new List<LineDTO>();
        }

        /// <summary>
        /// Gets or sets the Address.
        /// </summary>
        public int Address { get; set; }

        /// <summary>
        /// Gets or sets the Description.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the Lines.
        /// </summary>
        public IList<LineDTO> Lines { get; set; }

        /// <summary>
        /// Gets or sets the Name.
        /// </summary>
        public string Name { get; set; }
    }
}
