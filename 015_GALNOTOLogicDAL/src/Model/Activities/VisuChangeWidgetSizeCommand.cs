using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using GALNOTO.Logic.Domain.Model.Activities.VisuAction;

namespace GALNOTO.Logic.DAL.Model.Activities
{
    /// <summary>
    /// VisuChangeWidgetSizeCommand is a visu action command that changes the size of a widget in the visu settings of the 
    /// given clients
    /// </summary>
    public class VisuChangeWidgetSizeCommand
    {
        // properties

        /// <summary>
        /// The visu action command associated with this visu change widget size command
        /// </summary>
        public VisuActionCommand VisuActionCommand { get; set; } = default!;

        /// <summary>
        /// Id od the visu action command that is associated with this visu change widget size command
        /// </summary>
        [Key]
        public int VisuActionCommandId { get; set; }

        /// <summary>
        /// Id of ther widget that is to be changed
        /// </summary>
        public string WidgetId { get; set; } = default!;
    }
}
