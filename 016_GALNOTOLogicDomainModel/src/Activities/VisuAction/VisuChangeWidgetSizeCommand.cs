/*
 * Adds a target widget id for a widget-size change. The two-argument constructor fixes Action to
 * ChangeWidgetSize; the empty one leaves Action at its enum default and the strings null.
 */
using GALNOTO.MessageBus.Common.Models;
using System;

namespace GALNOTO.Logic.Domain.Model.Activities.VisuAction
{
    public class VisuChangeWidgetSizeCommand : VisuActionCommand
    {
        public string WidgetId { get; set; }

        public VisuChangeWidgetSizeCommand(string widgetId, string parameter)
        {
            WidgetId = widgetId;
            Action = EVisuAction.ChangeWidgetSize;
            Parameter = parameter;
        }

        public VisuChangeWidgetSizeCommand() : base()
        {

        }

        /// <summary>
        /// A null widget id or parameter appears as an empty field between the pipes.
        /// </summary>
        public override string ToString()
        {
            return $"ChangeWidthSize|{WidgetId}|{Parameter}";
        }
    }
}
