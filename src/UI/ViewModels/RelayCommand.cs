using System;
using System.Windows.Input;

namespace RbmCommon.UI.ViewModels
{
  /// <summary>
  /// Command that relays Execute and CanExecute to the delegates of a view model.
  /// </summary>
  public class RelayCommand : ICommand
  {
    private readonly Action<object> execute;
    private readonly Predicate<object> canExecute;

    /// <summary>
    /// Construct a command that can always execute.
    /// </summary>
    /// <param name="execute"> Execute action </param>
    public RelayCommand(Action<object> execute) : this(execute, null)
    {
    }

    /// <summary>
    /// Construct a command that can execute while canExecute returns true.
    /// </summary>
    /// <param name="execute"> Execute action </param>
    /// <param name="canExecute"> CanExecute predicate </param>
    public RelayCommand(Action<object> execute, Predicate<object> canExecute)
    {
      this.execute = execute;
      this.canExecute = canExecute;
    }

    /// <summary>
    /// Raised through WPF's CommandManager whenever it asks the commands to be checked again.
    /// </summary>
    public event EventHandler CanExecuteChanged
    {
      add => CommandManager.RequerySuggested += value;
      remove => CommandManager.RequerySuggested -= value;
    }

    public bool CanExecute(object parameter)
    {
      return canExecute == null || canExecute(parameter);
    }

    public void Execute(object parameter)
    {
      execute(parameter);
    }
  }
}
