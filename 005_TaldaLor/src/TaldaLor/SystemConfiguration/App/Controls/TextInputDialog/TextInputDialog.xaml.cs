/*
 * Modal dialog that asks the user for one text value. Its title, prompt text and password flag are
 * dependency properties so the markup can bind to them. OK, Enter and Cancel set DialogResult,
 * which closes the window and needs the window to have been opened with ShowDialog; the caller
 * then reads ResponseText.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace TaldaLor.SystemConfiguration.App.Controls.TextInputDialog;

/// <summary>
/// Interaction logic for TextInputDialog.xaml
/// </summary>
public partial class TextInputDialog : Window
{
    public TextInputDialog()
    {
        InitializeComponent();
    }

    #region Properties

    public string DialogTitle
    {
        get
        {
            return (string)GetValue(DialogTitleProperty);
        }
        set
        {
            SetValue(DialogTitleProperty, value);
        }
    }

    public string DialogText
    {
        get
        {
            return (string)GetValue(DialogTextProperty);
        }
        set
        {
            SetValue(DialogTextProperty, value);
        }
    }

    public bool IsPassword
    {
        get
        {
            return (bool)GetValue(IsPasswordProperty);
        }
        set
        {
            SetValue(IsPasswordProperty, value);
        }
    }

    /// <summary>
    /// Not a dependency property: it reads and writes the Password of ResponseTextBox directly, so
    /// it cannot be bound and is read after the dialog closes.
    /// </summary>
    public string ResponseText
    {
        get
        {
            return ResponseTextBox.Password;
        }
        set
        {
            ResponseTextBox.Password = value;
        }
    }

    #endregion

    #region Dependency Properties

    public static readonly DependencyProperty DialogTitleProperty =
        DependencyProperty.Register("DialogTitle", typeof(string), typeof(TextInputDialog));

    public static readonly DependencyProperty DialogTextProperty =
        DependencyProperty.Register("DialogText", typeof(string), typeof(TextInputDialog));

    public static readonly DependencyProperty IsPasswordProperty =
        DependencyProperty.Register("IsPassword", typeof(bool), typeof(TextInputDialog));

    #endregion

    private void CancelButton_Click(object sender, RoutedEventArgs e)
    {
        DialogResult = false;
    }

    private void OkButton_Click(object sender, RoutedEventArgs e)
    {
        DialogResult = true;
    }

    protected override void OnKeyDown(KeyEventArgs e)
    {
        base.OnKeyUp(e);

        // Enter confirms the dialog the same way as the OK button; other keys change nothing here.
        if (e.Key == Key.Enter)
        {
            DialogResult = true;
        }
    }
}
