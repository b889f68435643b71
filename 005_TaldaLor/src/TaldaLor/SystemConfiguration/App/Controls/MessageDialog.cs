/*
 * Defines a message window whose title, description with its parameters, dialog type, type image
 * and two buttons are dependency properties that the window's markup can bind to. Each button has
 * its own text, visibility and command, plus a plain Action. The DialogType setter is the one
 * wrapper with extra work: it stores the value and then passes it to SetImage. All other wrappers
 * only forward to GetValue and SetValue.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using TaldaLor.SystemConfiguration.App;
using System.Windows.Input;
using System.Windows.Media;

namespace TaldaLor.SystemConfiguration.App.Controls;

#pragma warning disable
public partial class MessageDialog : Window
{
    #region Public fields

    /// <summary>
    /// Defaults from the metadata are an empty title and description, Info as the type, no image,
    /// and both buttons visible with empty text.
    /// </summary>
    public static readonly DependencyProperty DialogTitleProperty = DependencyProperty.Register("DialogTitle", typeof(string), typeof(MessageDialog), new UIPropertyMetadata(""));
    /// <summary>
    /// The default list is a single instance that is stored in the metadata. Every dialog that
    /// never sets its own parameters shares that same list.
    /// </summary>
    public static readonly DependencyProperty DescriptionParametersProperty = DependencyProperty.Register("DescriptionParameters", typeof(IEnumerable<object>), typeof(MessageDialog), new UIPropertyMetadata(new List<object>()));

    public static readonly DependencyProperty DialogTypeProperty = DependencyProperty.Register("DialogType", typeof(EDialogType), typeof(MessageDialog), new UIPropertyMetadata(EDialogType.Info));
    /// <summary>
    /// A null default means no type image until one is set, either here or through SetImage.
    /// </summary>
    public static readonly DependencyProperty MessageTypeImageSourceProperty = DependencyProperty.Register("MessageTypeImageSource", typeof(ImageSource), typeof(MessageDialog), new UIPropertyMetadata(null));
    public static readonly DependencyProperty DescriptionProperty = DependencyProperty.Register("Description", typeof(string), typeof(MessageDialog), new UIPropertyMetadata(""));

    public static readonly DependencyProperty LeftButtonTextProperty = DependencyProperty.Register("LeftButtonText", typeof(string), typeof(MessageDialog), new UIPropertyMetadata(""));
    public static readonly DependencyProperty IsLeftButtonVisibleProperty = DependencyProperty.Register("IsLeftButtonVisible", typeof(bool), typeof(MessageDialog), new UIPropertyMetadata(true));
    /// <summary>
    /// Registered without metadata, so the left command defaults to null until a caller assigns
    /// one.
    /// </summary>
    public static readonly DependencyProperty LeftButtonCommandProperty = DependencyProperty.Register("LeftButtonCommand", typeof(ICommand), typeof(MessageDialog));

    public static readonly DependencyProperty RightButtonTextProperty = DependencyProperty.Register("RightButtonText", typeof(string), typeof(MessageDialog), new UIPropertyMetadata(""));
    public static readonly DependencyProperty IsRightButtonVisibleProperty = DependencyProperty.Register("IsRightButtonVisible", typeof(bool), typeof(MessageDialog), new UIPropertyMetadata(true));
    /// <summary>
    /// Like the left command, this has no metadata and defaults to null.
    /// </summary>
    public static readonly DependencyProperty RightButtonCommandProperty = DependencyProperty.Register("RightButtonCommand", typeof(ICommand), typeof(MessageDialog));

    #endregion

    #region Ctors and Desctructor

    public MessageDialog()
    {
        // Loads the markup half of this partial class. Named elements and bindings exist only
        // after this call.
        this.InitializeComponent();
    }
    #endregion //Ctors and Desctructor
    #region Public properties

    public string DialogTitle
    {
        get => (string)this.GetValue(DialogTitleProperty);
        set => this.SetValue(DialogTitleProperty, value);
    }
    public IEnumerable<object> DescriptionParameters
    {
        get => (IEnumerable<object>)this.GetValue(DescriptionParametersProperty);
        set => this.SetValue(DescriptionParametersProperty, value);
    }
    /// <summary>
    /// Only assignments made through this property call SetImage. A binding, style or direct
    /// SetValue on DialogTypeProperty changes the stored value without calling it.
    /// </summary>
    public EDialogType DialogType
    {
        get => (EDialogType)this.GetValue(DialogTypeProperty);
        set { 
            this.SetValue(DialogTypeProperty, value); 
            // The value is stored before SetImage runs, so SetImage can read DialogType and get
            // the new type.
            this.SetImage(value); 
        }
    }
    public ImageSource MessageTypeImageSource
    {
        get => (ImageSource)this.GetValue(MessageTypeImageSourceProperty);
        set => this.SetValue(MessageTypeImageSourceProperty, value);
    }
    public string Description
    {
        get => (string)this.GetValue(DescriptionProperty);
        set => this.SetValue(DescriptionProperty, value);
    }
    public string LeftButtonText
    {
        get => (string)this.GetValue(LeftButtonTextProperty);
        set => this.SetValue(LeftButtonTextProperty, value);
    }
    public bool IsLeftButtonVisible
    {
        get => (bool)this.GetValue(IsLeftButtonVisibleProperty);
        set => this.SetValue(IsLeftButtonVisibleProperty, value);
    }
    public ICommand LeftButtonCommand
    {
        get => (ICommand)this.GetValue(LeftButtonCommandProperty);
        set => this.SetValue(LeftButtonCommandProperty, value);
    }
    /// <summary>
    /// This is a plain property, not a dependency property, so markup cannot bind or style it. It
    /// is null unless a caller sets it.
    /// </summary>
    public Action? LeftButtonAction { get; set; }
    public string RightButtonText
    {
        get => (string)this.GetValue(RightButtonTextProperty);
        set => this.SetValue(RightButtonTextProperty, value);
    }
    public bool IsRightButtonVisible
    {
        get => (bool)this.GetValue(IsRightButtonVisibleProperty);
        set => this.SetValue(IsRightButtonVisibleProperty, value);
    }
    public ICommand RightButtonCommand
    {
        get => (ICommand)this.GetValue(RightButtonCommandProperty);
        set => this.SetValue(RightButtonCommandProperty, value);
    }
    /// <summary>
    /// A right-button counterpart to LeftButtonAction, with the same limits: it cannot be bound and
    /// it may be null.
    /// </summary>
    public Action? RightButtonAction { get; set; }
    #endregion //Public properties
}
