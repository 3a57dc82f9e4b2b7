/*
 * Checks the dialog view models and the progress data. The log-in dialog restores the saved email
 * from the user-scoped settings and allows log-in only when both fields hold non-blank text. In
 * the project-selection dialog, the title, the OK button's enablement and the DialogResult depend
 * on whether a project is already connected. Settings.Default is shared state, so the first test
 * writes it before building the view model.
 */
using System.Collections.Generic;
using RbmCommon.Rest;
using RbmCommon.Rest.Models;
using RbmCommon.UI.ViewModels;
using Xunit;

namespace RbmCommon.Tests
{
    public class ViewModelTests
    {
        [Fact]
        public void LogInRestoresEmailAndNeedsBothFields()
        {
            // This must be set before the view model is constructed, because the test expects the
            // constructor to load UserName from it.
            Properties.Settings.Default.Email = "saved@example.com";
            using (var client = new RestClientAPI())
            {
                var viewModel = new LogInDialogViewModel(client);

                Assert.Equal("saved@example.com", viewModel.UserName);
                Assert.False(viewModel.LogInCommand.CanExecute(null));
                viewModel.Password = "secret";
                Assert.True(viewModel.LogInCommand.CanExecute(null));
                // Whitespace-only input counts as empty.
                viewModel.UserName = " ";
                Assert.False(viewModel.LogInCommand.CanExecute(null));
            }
        }

        [Fact]
        public void ProjectSelectionWithoutConnectedProject()
        {
            var project = new ProjectModel { Id = 1, Title = "First" };
            var viewModel = new ProjectSelectionViewModel(new List<ProjectModel> { project }, null);
            var changed = new List<string>();
            // Records the names of raised properties to check that DialogResult notifies the bound
            // dialog.
            viewModel.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            Assert.Equal("Select project", viewModel.WindowTitle);
            // OK stays disabled until a project is selected.
            Assert.False(viewModel.OkButtonClickCommand.CanExecute(null));
            viewModel.SelectedProject = project;
            Assert.True(viewModel.OkButtonClickCommand.CanExecute(null));
            viewModel.OkButtonClickCommand.Execute(null);
            Assert.True(viewModel.DialogResult);
            Assert.Contains("DialogResult", changed);
        }

        [Fact]
        public void ProjectSelectionKeepingTheConnectedProjectOrCancelling()
        {
            var connected = new ProjectModel { Id = 2, Title = "Second" };
            var viewModel = new ProjectSelectionViewModel(new List<ProjectModel> { connected }, connected);

            Assert.Equal("Connected to project: Second", viewModel.WindowTitle);
            Assert.Same(connected, viewModel.SelectedProject);
            // Pressing OK with the already connected project still selected gives false, the same
            // result as Cancel.
            viewModel.OkButtonClickCommand.Execute(null);
            Assert.False(viewModel.DialogResult);

            var cancelled = new ProjectSelectionViewModel(new List<ProjectModel> { connected }, null);
            cancelled.CancelButtonClickCommand.Execute(null);
            Assert.False(cancelled.DialogResult);
        }

        [Fact]
        public void ProgressFormDataRules()
        {
            // An indeterminate progress starts with cancel disabled and its text hidden.
            var progress = new ProgressFormData { IsIndeterminate = true };
            Assert.False(progress.IsCancelEnabled);
            Assert.False(progress.IsVisibleText);

            // ResetSteps restores step 1 out of a maximum of 100.
            progress.ResetSteps();
            Assert.Equal(1, progress.ProgressStep);
            Assert.Equal(100, progress.ProgressMax);

            // Disposing the data marks cancellation as requested.
            progress.Dispose();
            Assert.True(progress.CancelRequested);
        }
    }
}
