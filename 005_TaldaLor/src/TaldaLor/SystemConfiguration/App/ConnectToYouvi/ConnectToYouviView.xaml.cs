/*
 * Code-behind for a window derived from DraggableWindow that only loads its markup-defined
 * content.
 */
using TaldaLor.SystemConfiguration.App.Controls;
using System.Windows.Controls;

namespace TaldaLor.SystemConfiguration.App.ConnectToYouvi;

/// <summary>
/// Interaktionslogik für ConnectToYouviView.xaml
/// </summary>
public partial class ConnectToYouviView : DraggableWindow
{
    public ConnectToYouviView()
    {
        InitializeComponent();
    }
}
