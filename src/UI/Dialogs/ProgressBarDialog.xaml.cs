using System;
using System.ComponentModel;
using System.Windows;

using RbmCommon.UI.ViewModels;

namespace RbmCommon.UI.Dialogs
{
  /// <summary>
  /// ProgessBarDialog window which is shown while the component is longer, and the end user is waiting. 
  /// ProgressBar notifies the end user about the progress of the operation. Also, the end user may cancel the process.
  /// </summary>
  public partial class ProgressBarDialog : Window, IDisposable
  {
    /// <summary>
    /// Get a value indicating whether the process is canceled or completed.
    /// If the process is not marked indeterminate, as the process completes, the progress bar.
    /// <para>value will change from min to max value specified in the <see cref="ProgressDialogViewModel"/>, 
    /// and the window will closes automatically. Otherwise, user will have to close window manually.</para>
    /// </summary>
    public bool IsClosed { get; private set; }

    /// <summary>
    /// Get or set the coordinates of the Revit bounding rectangel, which will be used to specify start position of the window.
    /// </summary>
    public int[] RevitRectangle { get; set; }

    /// <summary>
    /// Get or set <see cref="ProgressDialogViewModel"/>, which will update UI components via binding. 
    /// </summary>
    public ProgressDialogViewModel ProgressContext
    {
      get => progressDialogData;
      private set => progressDialogData = value;
    }

    /// <summary>
    /// The initialize of the <see cref="ProgressBarDialog"/> class, which has <see cref="ProgressDialogViewModel"/> as parameter.
    /// Value from <see cref="ProgressDialogViewModel"/> is also DataContext property of the <see cref="ProgressBarDialog"/>.
    /// PropertyChange event binded to properties from <see cref="ProgressDialogViewModel"/> class.
    /// </summary>
    /// <param name="progressDialogData"></param>
    public  ProgressBarDialog(ProgressDialogViewModel progressDialogData)
    {       
        this.ProgressContext = progressDialogData;    
        this.DataContext = ProgressContext;
        this.InitializeComponent();
    }

    private System.Windows.Threading.DispatcherTimer dispatcherTimer;
    private ProgressDialogViewModel progressDialogData;

    private void dispatcherTimer_Tick(object sender, EventArgs e)
    {
      // The worker never touches the window; it only sets flags, and this timer on the UI thread
      // checks them every 400 ms.
      if (progressDialogData.CancelRequested)
      {   
        Close();
      }
      // Closing relies on the bound bar value; when CloseOnMax is false the window stays open
      // until cancelled or disposed.
      if(progressDialogData.CloseOnMax && (int) progressBar.Value >= progressDialogData.ProgressMax)
      {
        Close();
      }
    }

    private void Button_Click(object sender, RoutedEventArgs e)
    {
      progressDialogData.CancelRequested = true;
    }

    /// <summary>
    /// Move the window whenever the mouse is pressed.
    /// </summary>
    protected override void OnMouseDown(System.Windows.Input.MouseButtonEventArgs e)
    {
      base.OnMouseDown(e);
      if (e.ChangedButton == System.Windows.Input.MouseButton.Left)
      {
        this.DragMove();
      }
      // The mouse event is marked handled so the press used to drag the borderless window goes no
      // further.
      e.Handled = true;
    }

    /// <summary>
    /// Close the window.
    /// </summary>
    public void Dispose()
    {
      if (!IsClosed) Close();
    }

    /// <summary>
    /// Set the IsClosed prpperty to true, to inform other objects that window closed.
    /// </summary>
    protected override void OnClosing(CancelEventArgs e)
    {
      // IsClosed is set before closing goes on, so a later Dispose does not call Close on a window
      // already closing. The timer stops, so it no longer ticks and holds the closed window.
      IsClosed = true;
      dispatcherTimer?.Stop();
      base.OnClosing(e);
    }

    private void Window_Loaded(object sender, RoutedEventArgs e)
    {
      // RevitRectangle holds left, top, right, bottom; the window is centred horizontally, e.g. (0
      // + 1920 - 400) / 2 = 760. It must be set before the window loads, or this line throws.
      this.Left = (RevitRectangle[0] + RevitRectangle[2] - (int)this.Width) / 2;
      // The window is placed one window height above the vertical centre.
      this.Top = (RevitRectangle[1] + RevitRectangle[3] - (int)this.Height) / 2 - (int)this.Height;

      dispatcherTimer = new System.Windows.Threading.DispatcherTimer();
      dispatcherTimer.Tick += new EventHandler(dispatcherTimer_Tick);
      dispatcherTimer.Interval = TimeSpan.FromMilliseconds(400);
      dispatcherTimer.Start();
    }
  }
}
