using System;
using System.Windows;

namespace RbmCommon.UI.ViewModels
{
  /// <summary>
  /// View model which holds logic for the <see cref="Dialogs.ProgressBarDialog"/>.
  /// </summary>
  public class ProgressDialogViewModel : ViewModelBase, IDisposable
  {
    #region Implementation of INotifyPropertyChanged.

    private Visibility isVisibleText;
    private bool cancelRequested;
    private bool isIndeterminate = false;
    private string progressText;
    private int progressStep;
    private int progressMax;
    private bool isCancelEnabled = true;

    /// <summary>
    /// Get or set progress step.
    /// </summary>
    public int ProgressStep
    {
      get => progressStep;
      set
      {
        progressStep = value;
        OnPropertyChanged(nameof(ProgressStep));
      }
    }

    /// <summary>
    /// Get or set progress max.
    /// </summary>
    public int ProgressMax
    {
      get => progressMax;
      set
      {
        progressMax = value;
        OnPropertyChanged(nameof(ProgressMax));
      }
    }

    /// <summary>
    /// Get or set progress text.
    /// </summary>
    public string ProgressText
    {
      get => progressText;
      set
      {
        progressText = value;
        OnPropertyChanged(nameof(ProgressText));
      }
    }

    /// <summary>
    /// Get or set whether the cancel request is enabled.
    /// </summary>
    public bool CancelRequested
    {
      get => cancelRequested;
      set
      {
        cancelRequested = value;
        OnPropertyChanged(nameof(CancelRequested));
      }
    }

    /// <summary>
    /// Get or set whether the cancel request is indeterminate.
    /// </summary>
    public bool IsIndeterminate
    {
      get => isIndeterminate;
      set
      {
        isIndeterminate = value;
        // Indeterminate progress always disables cancel, and through IsCancelEnabled also hides
        // the step counter text.
        IsCancelEnabled = !value;
        OnPropertyChanged(nameof(IsIndeterminate));
      }
    }

    /// <summary>
    /// Get or set whether the cancel command button is enabled.
    /// </summary>
    public bool IsCancelEnabled
    {
      get => isCancelEnabled;
      set
      {
        isCancelEnabled = value;
        // The counter text is hidden, not collapsed, so the dialog layout keeps its height when
        // cancel is disabled.
        IsVisibleText = value ? Visibility.Visible : Visibility.Hidden;
        OnPropertyChanged(nameof(IsCancelEnabled));
      }
    }

    /// <summary>
    /// Get or set whether command text is visible.
    /// </summary>
    public Visibility IsVisibleText
    {
      get => isVisibleText;
      set
      {
        isVisibleText = value;
        OnPropertyChanged(nameof(IsVisibleText));
      }
    }

    /// <summary>
    /// Get or set whether the progress bar closes when the progress reaches Max value.
    /// </summary>
    public bool CloseOnMax { get; set;} = true;
    #endregion

    /// <summary>
    /// Reset progress steps.
    /// </summary>
    public void ResetSteps()
    {
      // After a reset the bar starts at 1 of 100, so the counter shows "1 / 100" rather than zero.
      ProgressMax = 100;
      ProgressStep = 1;
    }

    /// <summary>
    /// Request cancellation of the process.
    /// </summary>
    public void Dispose()
    {
      // Disposing does not free anything; it only raises CancelRequested, which the dialog timer
      // turns into closing the window.
      this.CancelRequested = true;
    }
  }
}
