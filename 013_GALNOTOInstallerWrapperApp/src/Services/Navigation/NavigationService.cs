/*
 * Tracks the installer wizard's current page and steps it forward in a fixed order: welcome,
 * registration unless already registered, choose installation, ETS import, installation, finish. A
 * page change raises BeforePageChange with the old page and then PageChanged with the new one. The
 * next-available and cancel-enabled flags raise their own events. Every event fires only when the
 * value actually changes. Whether registration is skipped is first set at construction from the
 * saved registration file.
 */
using System.Windows;
using GALNOTO.InstallerWrapper.App.Pages;
using GALNOTO.InstallerWrapper.App.Services.Installation;
using GALNOTO.InstallerWrapper.App.Utilities;

namespace GALNOTO.InstallerWrapper.App.Services.Navigation;

class NavigationService : INavigationService
{
    public NavigationService()
    {
        // Set on the field, so no change events fire for the starting page.
        currentPage = EPageNames.WELCOME;
        isNextAvailable = false;

        // JsonSerializer.Read returns null for a missing, unreadable or malformed file, so any of
        // those counts as not registered.
        if (JsonSerializer.Read<Model.RegistrationForm>(Constants.RegistrationData) != null)
        {
            IsAlreadyRegistered = true;
        }
        else
        {
            IsAlreadyRegistered = false;
        }
    }

    public event EventHandler<EPageNames>? PageChanged;
    public event EventHandler<EPageNames>? BeforePageChange;
    public event EventHandler<bool>? IsNextAvailableChanged;
    public event EventHandler<bool>? IsCancelEnabledChanged;

    private EPageNames currentPage;
    private bool isNextAvailable;
    private bool isCancelEnabled = true;

    public EPageNames CurrentPage
    {
        get => currentPage;

        set
        {
            if (value != currentPage)
            {
                // The old page is passed before the field changes, and the new page after it.
                DoBeforePageChange(currentPage);
                currentPage = value;
                DoPageChanged(currentPage);
            }
        }
    }

    private void DoBeforePageChange(EPageNames currentPage)
    {
        BeforePageChange?.Invoke(this, currentPage);
    }

    private void DoPageChanged(EPageNames newPage)
    {
        PageChanged?.Invoke(this, newPage);
    }

    public bool IsNextAvailable
    {
        get => isNextAvailable;
        set
        {
            if (value != isNextAvailable)
            {
                isNextAvailable = value;
                DoIsNextAvailableChanged(value);
            }
        }
    }

    private void DoIsNextAvailableChanged(bool isNextAvailable)
    {
        IsNextAvailableChanged?.Invoke(this, isNextAvailable);
    }

    public bool IsCancelEnabled
    {
        get => isCancelEnabled;
        set
        {
            if(isCancelEnabled != value)
            {
                isCancelEnabled = value;
                IsCancelEnabledChanged?.Invoke(this, isCancelEnabled);
            }
        }
    }

    /// <summary>
    /// Pages not listed, such as FINISH, leave CurrentPage unchanged, so calling Next on the last
    /// page does nothing.
    /// </summary>
    public void Next()
    {
        switch (CurrentPage)
        {
            case EPageNames.WELCOME:
                if (IsAlreadyRegistered)
                {
                    CurrentPage = EPageNames.CHOOSE_INSTALLATION;
                }
                else
                {
                    CurrentPage = EPageNames.REGISTRATION;
                }
                break;
            case EPageNames.REGISTRATION:
                CurrentPage = EPageNames.CHOOSE_INSTALLATION;
                break;
            case EPageNames.CHOOSE_INSTALLATION:
                CurrentPage = EPageNames.ETS_IMPORT;
                break;
            case EPageNames.ETS_IMPORT:
                CurrentPage = EPageNames.INSTALLATION;
                break;
            case EPageNames.INSTALLATION:
                CurrentPage = EPageNames.FINISH;
                break;
        }
    }

    /// <summary>
    /// Settable after construction; Next reads it only when leaving WELCOME.
    /// </summary>
    public bool IsAlreadyRegistered { get; set; }
}
