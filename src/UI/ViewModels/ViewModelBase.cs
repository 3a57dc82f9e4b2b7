using System.ComponentModel;

namespace RbmCommon.UI.ViewModels
{
  /// <summary>
  /// Base class of the dialog view models: property change notification, the window title and the
  /// dialog result that closes the dialog bound to it.
  /// </summary>
  public class ViewModelBase : INotifyPropertyChanged
  {
    private string windowTitle;
    private bool? dialogResult;

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Get or set the window title.
    /// </summary>
    public string WindowTitle
    {
      get => windowTitle;
      set
      {
        windowTitle = value;
        OnPropertyChanged(nameof(WindowTitle));
      }
    }

    /// <summary>
    /// Get or set the dialog result; null while the dialog is open.
    /// </summary>
    public bool? DialogResult
    {
      get => dialogResult;
      set
      {
        dialogResult = value;
        OnPropertyChanged(nameof(DialogResult));
      }
    }

    /// <summary>
    /// Raise PropertyChanged for the named property.
    /// </summary>
    /// <param name="propertyName"> Name of the changed property </param>
    protected void OnPropertyChanged(string propertyName)
    {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
  }
}
