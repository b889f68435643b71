using System.Windows.Controls;

namespace GALNOTO.InstallerWrapper.App.Pages.EtsImport
{
    public partial class EtsImportView : UserControl
    {
        public EtsImportView()
        {
            InitializeComponent();
        }
    }
}
