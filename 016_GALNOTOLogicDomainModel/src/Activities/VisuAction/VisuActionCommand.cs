/*
 * Pairs a visualisation action from EVisuAction with one string parameter. The empty constructor
 * lets subclasses such as the theme and widget-size commands set Action themselves.
 */
using GALNOTO.MessageBus.Common.Models;
using System;

namespace GALNOTO.Logic.Domain.Model.Activities.VisuAction
{
    public class VisuActionCommand 
    {
        public VisuActionCommand() { }

        public VisuActionCommand(EVisuAction action, string parameter)
        {
            Action = action;
            Parameter = parameter;
        }

        public EVisuAction Action { get; set; } 
        public string Parameter { get; set; }

        public override string ToString()
        {
            return $"{Action}|{nameof(Parameter)}";
        }
    }
}
