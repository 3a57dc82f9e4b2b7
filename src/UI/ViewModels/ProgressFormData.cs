using System;

namespace RbmCommon.UI.ViewModels
{
  /// <summary>
  /// Represents data returned from progress bar when cancel button is pressed.
  /// </summary>
  public class ProgressFormData : IDisposable
  {
    private bool cancelRequested;
    private bool isIndeterminate = false;
    private string progressText;
    private int progressStep;
    private int progressMax;
    private bool showProgresForm = true;
    private bool isVisibleText = true;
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
      }
    }

    /// <summary>
    /// Get or set whether cancellation is requested.
    /// </summary>
    public bool CancelRequested
    {
      get => cancelRequested;
      set
      {
        cancelRequested = value;        
      }
    }

    /// <summary>
    /// Get or set whether the progress is indeterminate.
    /// </summary>
    public bool IsIndeterminate
    {
      get => isIndeterminate;
      set
      {
        isIndeterminate = value;
        // Mirrors the view model rule: indeterminate progress disables cancel and hides the
        // counter text.
        IsCancelEnabled = !value;        
      }
    }

    /// <summary>
    /// Get or set whether cancelling is enabled.
    /// </summary>
    public bool IsCancelEnabled
    {
      get => isCancelEnabled;
      set
      {
        isCancelEnabled = value;
        IsVisibleText = value;
      }
    }

    /// <summary>
    /// Get or set whether the text is visible.
    /// </summary>
    public bool IsVisibleText
    {
      get => isVisibleText;
      set
      {
        isVisibleText = value;
      }    
    }

    /// <summary>
    /// Reset progress steps.
    /// </summary>
    public void ResetSteps()
    {
      // Same reset values as the view model, 1 of 100, so both sides agree after a reset.
      ProgressMax = 100;
      ProgressStep = 1;
    }

    /// <summary>
    /// Set whether the progress form is shown.
    /// </summary>
    /// <param name="show"> Whether to show the form </param>
    public void ShowProgressForm(bool show)
    {
      // The flag is only stored here; this class does not read it.
      showProgresForm = show;
    }

    /// <summary>
    /// Request cancellation of the process.
    /// </summary>
    public void Dispose()
    {
      // Disposing only marks cancellation; callers checking CancelRequested see it as a cancel.
      this.CancelRequested = true;
    }

    /// <summary>
    /// Get or set whether the progress form closes when the progress reaches Max value.
    /// </summary>
    public bool CloseOnMax { get; set; } = true;
  }
}
