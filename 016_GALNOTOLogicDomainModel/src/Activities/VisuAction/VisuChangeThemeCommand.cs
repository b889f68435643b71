/*
 * Narrows the visualisation command to a theme change. Action is fixed to ChangeTheme, and the
 * given parameter is stored.
 */
using GALNOTO.MessageBus.Common.Models;
using System;

namespace GALNOTO.Logic.Domain.Model.Activities.VisuAction
{
    public class VisuChangeThemeCommand: VisuActionCommand
    {
        public VisuChangeThemeCommand(string Parameter)
        {
           // Because the argument shares the property's name, this. is needed to assign the
           // property.
           this.Parameter = Parameter;
           Action = EVisuAction.ChangeTheme;
        }

        public override string ToString()
        {
            return $"ChangeTheme|{Parameter}";
        }
    }
}
