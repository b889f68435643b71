/*
 * Code-behind for a message window that can show up to three buttons. The title, icon,
 * description, format arguments, and each button's text, visibility and command are dependency
 * properties, so XAML bindings see their changes. The dialog type and the three Action properties
 * are plain CLR members, so bindings get no notice when they change. A caller fills these members
 * before showing the window; this class itself runs none of the actions or commands. Pressing the
 * left mouse button on the text element that uses the handler drags the window.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace GALNOTO.InstallerWrapper.App.Controls
{
    /// <summary>
    /// Interaction logic for MessageDialog.xaml
    /// </summary>
    public partial class MessageDialog : Window
    {
        #region Fields

        /// <summary>
        /// Backing field for DialogType; it is not a dependency property, so setting it raises no
        /// notification and does not change MessageTypeImageSource.
        /// </summary>
        private DialogType dialogType;
        #endregion

        #region Constructors

        public MessageDialog()
        {
            InitializeComponent();
        }

        #endregion

        #region Dependency properties

        /// <summary>
        /// Each registration names its CLR wrapper below; string properties default to an empty
        /// string rather than null, so bound text shows nothing when unset.
        /// </summary>
        public static readonly DependencyProperty DialogTitleProperty =
            DependencyProperty.Register("DialogTitle", typeof(string), typeof(MessageDialog), new UIPropertyMetadata(""));

        public static readonly DependencyProperty MessageTypeImageSourceProperty =
            DependencyProperty.Register("MessageTypeImageSource", typeof(ImageSource), typeof(MessageDialog), new UIPropertyMetadata(null));

        public static readonly DependencyProperty DescriptionProperty =
            DependencyProperty.Register("Description", typeof(string), typeof(MessageDialog), new UIPropertyMetadata(""));

        /// <summary>
        /// The metadata default array is a single instance that every dialog shares. It is empty,
        /// so nothing in it can be changed through one dialog.
        /// </summary>
        public static readonly DependencyProperty DescriptionFormatParamsProperty =
            DependencyProperty.Register("DescriptionFormatParams", typeof(string[]), typeof(MessageDialog), new UIPropertyMetadata(Array.Empty<string>()));

        public static readonly DependencyProperty LeftButtonTextProperty =
            DependencyProperty.Register("LeftButtonText", typeof(string), typeof(MessageDialog), new UIPropertyMetadata(""));

        /// <summary>
        /// All three button visibility flags default to true, so a caller that wants fewer buttons
        /// must set the unused ones to false.
        /// </summary>
        public static readonly DependencyProperty IsLeftButtonVisibleProperty =
            DependencyProperty.Register("IsLeftButtonVisible", typeof(bool), typeof(MessageDialog), new UIPropertyMetadata(true));

        /// <summary>
        /// No metadata is given, so the command defaults to null, and the button has no command
        /// until one is set.
        /// </summary>
        public static readonly DependencyProperty LeftButtonCommandProperty =
            DependencyProperty.Register("LeftButtonCommand", typeof(ICommand), typeof(MessageDialog));

        public static readonly DependencyProperty RightButtonTextProperty =
            DependencyProperty.Register("RightButtonText", typeof(string), typeof(MessageDialog), new UIPropertyMetadata(""));

        public static readonly DependencyProperty IsRightButtonVisibleProperty =
            DependencyProperty.Register("IsRightButtonVisible", typeof(bool), typeof(MessageDialog), new UIPropertyMetadata(true));

        public static readonly DependencyProperty RightButtonCommandProperty =
            DependencyProperty.Register("RightButtonCommand", typeof(ICommand), typeof(MessageDialog));

        public static readonly DependencyProperty ThirdButtonTextProperty =
            DependencyProperty.Register("ThirdButtonText", typeof(string), typeof(MessageDialog), new UIPropertyMetadata(""));

        public static readonly DependencyProperty IsThirdButtonVisibleProperty =
            DependencyProperty.Register("IsThirdButtonVisible", typeof(bool), typeof(MessageDialog), new UIPropertyMetadata(true));

        public static readonly DependencyProperty ThirdButtonCommandProperty =
            DependencyProperty.Register("ThirdButtonCommand", typeof(ICommand), typeof(MessageDialog));

        #endregion

        #region Properties

        public string DialogTitle
        {
            get { return (string)GetValue(DialogTitleProperty); }
            set { SetValue(DialogTitleProperty, value); }
        }

        public DialogType DialogType
        {
            get { return dialogType; }
            set { dialogType = value; }
        }

        public ImageSource MessageTypeImageSource
        {
            get { return (ImageSource)GetValue(MessageTypeImageSourceProperty); }
            set { SetValue(MessageTypeImageSourceProperty, value); }
        }

        public string Description
        {
            get { return (string)GetValue(DescriptionProperty); }
            set { SetValue(DescriptionProperty, value); }
        }

        /// <summary>
        /// Stored next to Description; this class applies no formatting itself.
        /// </summary>
        public string[] DescriptionFormatParams
        {
            get { return (string[])GetValue(DescriptionFormatParamsProperty); }
            set { SetValue(DescriptionFormatParamsProperty, value); }
        }

        public string LeftButtonText
        {
            get { return (string)GetValue(LeftButtonTextProperty); }
            set { SetValue(LeftButtonTextProperty, value); }
        }

        public bool IsLeftButtonVisible
        {
            get { return (bool)GetValue(IsLeftButtonVisibleProperty); }
            set { SetValue(IsLeftButtonVisibleProperty, value); }
        }

        public ICommand LeftButtonCommand
        {
            get { return (ICommand)GetValue(LeftButtonCommandProperty); }
            set { SetValue(LeftButtonCommandProperty, value); }
        }

        /// <summary>
        /// Plain auto-property that cannot be bound; it is only stored here, and nothing in this
        /// class invokes it.
        /// </summary>
        public Action LeftButtonAction { get; set; }

        public string RightButtonText
        {
            get { return (string)GetValue(RightButtonTextProperty); }
            set { SetValue(RightButtonTextProperty, value); }
        }

        public bool IsRightButtonVisible
        {
            get { return (bool)GetValue(IsRightButtonVisibleProperty); }
            set { SetValue(IsRightButtonVisibleProperty, value); }
        }

        public ICommand RightButtonCommand
        {
            get { return (ICommand)GetValue(RightButtonCommandProperty); }
            set { SetValue(RightButtonCommandProperty, value); }
        }

        public Action RightButtonAction { get; set; }

        public string ThirdButtonText
        {
            get { return (string)GetValue(ThirdButtonTextProperty); }
            set { SetValue(ThirdButtonTextProperty, value); }
        }

        public bool IsThirdButtonVisible
        {
            get { return (bool)GetValue(IsThirdButtonVisibleProperty); }
            set { SetValue(IsThirdButtonVisibleProperty, value); }
        }

        public ICommand ThirdButtonCommand
        {
            get { return (ICommand)GetValue(ThirdButtonCommandProperty); }
            set { SetValue(ThirdButtonCommandProperty, value); }
        }

        public Action ThirdButtonAction { get; set; }

        #endregion

        /// <summary>
        /// DragMove needs the left mouse button to be down, which is true when this preview event
        /// is raised; the call returns once the button is released.
        /// </summary>
        private void TextBlock_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }
    }
}
