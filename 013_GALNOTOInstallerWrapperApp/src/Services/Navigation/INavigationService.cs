/*
 * Contract for wizard navigation: the current page, whether Next and Cancel are enabled, events
 * raised before and after page changes and when those flags change, and a Next call.
 */
using System;
using GALNOTO.InstallerWrapper.App.Pages;

namespace GALNOTO.InstallerWrapper.App.Services.Navigation
{
    internal interface INavigationService
    {
        event EventHandler<EPageNames> PageChanged;
        event EventHandler<EPageNames> BeforePageChange;
        event EventHandler<bool> IsNextAvailableChanged;
        event EventHandler<bool> IsCancelEnabledChanged;

        EPageNames CurrentPage { get; set; }
        bool IsNextAvailable { get; set; }
        bool IsAlreadyRegistered { get; }
        bool IsCancelEnabled { get; set; }
        void Next();
    }
}
