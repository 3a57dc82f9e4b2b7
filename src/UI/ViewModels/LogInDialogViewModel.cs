using RbmCommon.Rest;
using RbmCommon.Rest.Models;
using RbmCommon.Rest.Requests;
using RbmCommon.Rest.Responses;

using System;
using System.IdentityModel.Tokens.Jwt;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

namespace RbmCommon.UI.ViewModels
{
  /// <summary>
  /// View model for LogInDialog, which is used to connect plugin to the RbimAPI server and user account .
  /// </summary>
  public class LogInDialogViewModel : ViewModelBase
  {
    #region Implementation of INotifyPropertyChanged

    private string userName;
    private string password;    
    private readonly RestClientAPI restClient;    
    #endregion

    /// <summary>
    /// Get LogInCommand.
    /// </summary>
    public ICommand LogInCommand { get; private set; }

    /// <summary>
    /// Get or set password.
    /// </summary>
    public string Password
    {
      get => password;
      set
      {
        password = value;
        OnPropertyChanged(nameof(Password));
      }
    }

    /// <summary>
    /// Get or set username.
    /// </summary>
    public string UserName
    {
      get => userName;
      set
      {
        userName = value;
        OnPropertyChanged(nameof(UserName));
      }
    }

    /// <summary>
    /// Construct object of the <see cref="LogInDialogViewModel"/> class.
    /// </summary>
    /// <param name="restClient"> Rest client </param>
    public LogInDialogViewModel(RestClientAPI restClient)
    {
      this.WindowTitle = "RBIM Login";
      this.LogInCommand = new RelayCommand(this.LogInCommandExecute, this.LogInCommandCanExecute);      
      this.restClient = restClient;
      // The user name from the last successful login is restored; the password is never stored, so
      // it must always be typed.
      if (!string.IsNullOrEmpty(Properties.Settings.Default.Email))
        UserName = Properties.Settings.Default.Email;                   
    }

    /// <summary>
    /// The command stays disabled while either field is empty or whitespace, so the request is
    /// never sent with a blank credential.
    /// </summary>
    private bool LogInCommandCanExecute(object obj)
    {
      return !string.IsNullOrWhiteSpace(UserName) && !string.IsNullOrWhiteSpace(Password);
    }

    private void LogInCommandExecute(object obj)
    {
      LogInRequest loginCredentials = new LogInRequest()
      {
        Username = UserName,
        Password = Password
      };

      // The call blocks the UI thread until the login request finishes; running it through
      // Task.Run keeps the awaited continuation off the UI context, so the wait cannot deadlock on
      // it.
      LogInResponse response = Task.Run(async () => await restClient.ExecuteLoginRequestAsync(loginCredentials)).ConfigureAwait(false).GetAwaiter().GetResult();

      // The e-mail is stored only after a valid response, so a failed attempt never overwrites the
      // remembered user name.
      if (response.IsValidReponse)
      {
        Properties.Settings.Default.Email = UserName;
        Properties.Settings.Default.Save();
        DialogResult = true;
      }
      else
      {
        MessageBox.Show(response.Message, "Login failed", MessageBoxButton.OK, MessageBoxImage.Error);
      }
    }
  }
}
