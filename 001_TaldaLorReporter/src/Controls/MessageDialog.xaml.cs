/*
 * Code-behind for a WPF message window. It registers dependency properties for the title, an icon
 * image, the description text, and the text, visibility and command of a left and a right button.
 * Each one is exposed through a CLR wrapper that reads and writes the dependency-property store
 * with GetValue and SetValue, so XAML bindings on the window see every change. DialogType is the
 * one exception: it is a plain field-backed property. The constructor only loads the XAML, and
 * callers set the values on the instance afterwards.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace TaldaLor.Reporter.Controls;
/// <summary>
/// Interaction logic for MessageDialog.xaml
/// </summary>
public partial class MessageDialog : Window
{
    /// <summary>
    /// The name passed to Register must match the wrapper's name, because XAML resolves bindings
    /// and setters by the registered name and goes straight to SetValue without calling the
    /// wrapper. The empty-string default means an unset title shows nothing rather than null.
    /// </summary>
    public static readonly DependencyProperty DialogTitleProperty =
            DependencyProperty.Register
            (
                "DialogTitle",
                typeof(string),
                typeof(MessageDialog),
                new UIPropertyMetadata("")
            );
                                                           
    /// <summary>
    /// Defaults to null, so the getter returns null and no image is shown until a caller assigns
    /// one.
    /// </summary>
    public static readonly DependencyProperty MessageTypeImageSourceProperty =
            DependencyProperty.Register
            (
                "MessageTypeImageSource",
                typeof(ImageSource),
                typeof(MessageDialog),
                new UIPropertyMetadata(null)
            );
                                                           
    public static readonly DependencyProperty DescriptionProperty =
            DependencyProperty.Register
            (
                "Description",
                typeof(string),
                typeof(MessageDialog),
                new UIPropertyMetadata("")
            );
                                                           
    public static readonly DependencyProperty LeftButtonTextProperty =
            DependencyProperty.Register
            (
                "LeftButtonText",
                typeof(string),
                typeof(MessageDialog),
                new UIPropertyMetadata("")
            );
                                                           
    /// <summary>
    /// Both visibility flags default to true, so the dialog shows two buttons unless a caller sets
    /// one of them to false.
    /// </summary>
    public static readonly DependencyProperty IsLeftButtonVisibleProperty =
            DependencyProperty.Register
            (
                "IsLeftButtonVisible",
                typeof(bool),
                typeof(MessageDialog),
                new UIPropertyMetadata(true)
            );
                                                           
    /// <summary>
    /// Both commands default to null. WPF does not disable a button whose command is null, so
    /// clicking it then runs nothing.
    /// </summary>
    public static readonly DependencyProperty LeftButtonCommandProperty =
            DependencyProperty.Register
            (
                "LeftButtonCommand",
                typeof(ICommand),
                typeof(MessageDialog),
                new UIPropertyMetadata(null)
            );
                                                           
    public static readonly DependencyProperty RightButtonTextProperty =
            DependencyProperty.Register
            (
                "RightButtonText",
                typeof(string),
                typeof(MessageDialog),
                new UIPropertyMetadata("")
            );
                                                           
    public static readonly DependencyProperty IsRightButtonVisibleProperty =
            DependencyProperty.Register
            (
                "IsRightButtonVisible",
                typeof(bool),
                typeof(MessageDialog),
                new UIPropertyMetadata(true)
            );
                                                           
    public static readonly DependencyProperty RightButtonCommandProperty =
            DependencyProperty.Register
            (
                "RightButtonCommand",
                typeof(ICommand),
                typeof(MessageDialog),
                new UIPropertyMetadata(null)
            );

    DialogType dialogType;

    public MessageDialog()
    {
        InitializeComponent();
    }

    public string DialogTitle
    {
        get => (string)GetValue(DialogTitleProperty);
        set => SetValue(DialogTitleProperty, value);
    }

    /// <summary>
    /// Unlike the other settings, this has no dependency property behind it. Changing it raises no
    /// change notification, and XAML cannot use it as a binding target.
    /// </summary>
    public DialogType DialogType { get => dialogType; set => dialogType = value; }

    public ImageSource MessageTypeImageSource
    {
        get => (ImageSource)GetValue(MessageTypeImageSourceProperty);
        set => SetValue(MessageTypeImageSourceProperty, value);
    }

    public string Description
    {
        get => (string)GetValue(DescriptionProperty);
        set => SetValue(DescriptionProperty, value);
    }

    public string LeftButtonText
    {
        get => (string)GetValue(LeftButtonTextProperty);
        set => SetValue(LeftButtonTextProperty, value);
    }

    public bool IsLeftButtonVisible
    {
        get => (bool)GetValue(IsLeftButtonVisibleProperty);
        set => SetValue(IsLeftButtonVisibleProperty, value);
    }

    public ICommand LeftButtonCommand
    {
        get => (ICommand)GetValue(LeftButtonCommandProperty);
        set => SetValue(LeftButtonCommandProperty, value);
    }

    public string RightButtonText
    {
        get => (string)GetValue(RightButtonTextProperty);
        set => SetValue(RightButtonTextProperty, value);
    }

    public bool IsRightButtonVisible
    {
        get => (bool)GetValue(IsRightButtonVisibleProperty);
        set => SetValue(IsRightButtonVisibleProperty, value);
    }

    public ICommand RightButtonCommand
    {
        get => (ICommand)GetValue(RightButtonCommandProperty);
        set => SetValue(RightButtonCommandProperty, value);
    }
}

/// <summary>
/// Info comes first, so it has the value 0 and an unset DialogType, such as the dialogType field,
/// reads as Info.
/// </summary>
public enum DialogType
{
    Info,
    Warning,
    Error
}
