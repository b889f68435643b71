using GALNOTO.MessageBus.Common.Models;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using GALNOTO.Logic.Domain.Model.Activities.VisuAction;

namespace GALNOTO.Logic.DAL.Model.Activities
{
    /// <summary>
    /// VisuActionCommand triggers a visu action in the visu settings of the given clients
    /// </summary>
    public class VisuActionCommand
    {
        // properties

        public int Id { get; set; }

        /// <summary>
        /// The action that is to be executed in the clients
        /// </summary>
        public EVisuAction Action { get; set; }


        /// <summary>
        /// Id of the client that is to execute the action / Empty to address all clients
        /// </summary>
        public string ClientId { get; set; } = default!;

        /// <summary>
        /// The activiy this visu action command is a part of
        /// </summary>
        public Activity Activity { get; set; } = default!;

        /// <summary>
        /// The id of the activiy this visu action command is a part of
        /// </summary>
        public int ActivityId { get; set; }

        /// <summary>
        /// Contains the optional parameter of the visu action command
        /// </summary>
        public string? Parameter { get; set; }

        /// <summary>
        /// The visu action change widget size command associated with this visu action command
        /// </summary>
        public VisuChangeWidgetSizeCommand? VisuChangeWidgetSizeCommand { get; set; }
    }
}
