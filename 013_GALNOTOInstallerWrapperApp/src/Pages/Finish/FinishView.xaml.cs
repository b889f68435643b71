/*
 * Code-behind for the finish page; it only loads its XAML-defined interface.
 */
using System.Windows.Controls;

namespace GALNOTO.InstallerWrapper.App.Pages.Finish
{
    public partial class FinishView : UserControl
    {
        public FinishView()
        {
            InitializeComponent();
        }
    }
}
