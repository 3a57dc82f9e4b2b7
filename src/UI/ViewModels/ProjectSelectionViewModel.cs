/*
 * Lets the user pick a project from a list and reports the choice through DialogResult. The
 * constructor preselects the already connected project, if any, and names it in the window title.
 * OK is enabled only while a project is selected. OK yields true when a different project is
 * chosen, asking first for confirmation if one was already connected, and yields false when the
 * choice equals the connected one. Cancel always yields false.
 */
using RbmCommon.Rest.Models;

using System.Collections.Generic;
using System.Windows.Input;
using System.Windows.Forms;

namespace RbmCommon.UI.ViewModels
{
  /// <summary>
  /// View model for ProjectSelectionDialog.
  /// </summary>
  public class ProjectSelectionViewModel : ViewModelBase
  {
    #region Implementation of INotifyPropertyChanged.

    private ProjectModel selectedProject;
    private List<ProjectModel> projects;
    /// <summary>
    /// Kept apart from SelectedProject so OK can tell whether the user changed the connection.
    /// </summary>
    private readonly ProjectModel connectedProject;
    private string okButtonText = "Connect";

    /// <summary>
    /// Get or set OkButtonText.
    /// </summary>
    public string OkButtonText
    {
      get => okButtonText;
      set
      {
        okButtonText = value;
        OnPropertyChanged(nameof(OkButtonText));
      }
    }

    /// <summary>
    /// Get or set projects.
    /// </summary>
    public List<ProjectModel> Projects
    {
      get => projects;
      set
      {
        projects = value;
        OnPropertyChanged(nameof(Projects));
      }
    }

    /// <summary>
    /// Get or set selected project.
    /// </summary>
    public ProjectModel SelectedProject
    {
      get => selectedProject;
      set
      {
        selectedProject = value;
        OnPropertyChanged(nameof(SelectedProject));
      }
    }
    #endregion

    /// <summary>
    /// Get CancelButtonClickCommand.
    /// </summary>
    public ICommand CancelButtonClickCommand { get; private set; }

    /// <summary>
    /// Get OkButtonClickCommand.
    /// </summary>
    public ICommand OkButtonClickCommand { get; private set; }

    /// <summary>
    /// Constructor for <see cref="ProjectSelectionViewModel"/> class.
    /// </summary>
    /// <param name="projects"> List of projects </param>
    /// <param name="connectedProject"> Connected project </param>
    public ProjectSelectionViewModel(List<ProjectModel> projects, ProjectModel connectedProject)
    {

      this.Projects = projects;
      this.connectedProject = connectedProject;
      if (connectedProject != null)
      {
        SelectedProject = connectedProject;
        this.WindowTitle = "Connected to project: " + connectedProject.Title;
      }
      else
      {
        this.WindowTitle = "Select project";
      }
      CancelButtonClickCommand = new RelayCommand((x) =>
      {
        DialogResult = false;
      });

      // The can-execute check keeps OK disabled until a project is selected, so the execute
      // handler does not see a null selection through the command.
      OkButtonClickCommand = new RelayCommand(OkButtonClickCommand_Execute,
        (x) => { return SelectedProject != null; });
    }

    private void OkButtonClickCommand_Execute(object obj)
    {
      // The warning appears only when switching away from an existing connection. Any answer other
      // than Yes returns without setting DialogResult.
      if(connectedProject != null && connectedProject != SelectedProject && 
        MessageBox.Show("Connecting the model to a different project can cause data loss if data is sent to that project!\nDo you want to continue?", "Warrning",
      MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes) return;

      // Choosing the connected project again changes nothing, so false is returned. With no
      // connected project and a non-null selection, this test is false and the result is true.
      if (connectedProject == SelectedProject)
      {
        DialogResult = false;
        return;
      }
      DialogResult = true;
    }
  }
}
