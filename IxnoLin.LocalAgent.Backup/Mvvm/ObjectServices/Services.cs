/*
 * Puts dialogs behind interfaces that view models fetch from ServiceContainer: a WPF message box
 * run on the owner's dispatcher, and a WinForms folder browser that remembers the path last
 * chosen. ServiceInjector.InjectServices must run before the view models look them up, or
 * GetService returns null.
 */
using System.Windows;
using System.Windows.Forms;
using IxnoLin.LocalAgent.Backup.Mvvm.ObjectServices.Core;

namespace IxnoLin.LocalAgent.Backup.Mvvm.ObjectServices
{
    public interface IMessageBoxService
    {
        MessageBoxResult Show(Window owner, string text, string caption, MessageBoxButton buttons, MessageBoxImage image);
    }

    public interface IFolderBrowserDialogService
    {
        DialogResult ShowDialog();

        string SelectedPath();
    }

    public class MessageBoxService : IMessageBoxService
    {
        /// <summary>
        /// Shown on the owner's thread, since the burn and store workers report from their own.
        /// </summary>
        public MessageBoxResult Show(Window owner, string text, string caption, MessageBoxButton buttons, MessageBoxImage image)
        {
            // With no owner the box is shown unowned on the calling thread.
            if (owner == null)
                return System.Windows.MessageBox.Show(text, caption, buttons, image);
            // Invoke blocks the caller until the box closes and returns the button pressed.
            return owner.Dispatcher.Invoke(() => System.Windows.MessageBox.Show(owner, text, caption, buttons, image));
        }
    }

    public class FolderBrowserDialogService : IFolderBrowserDialogService
    {
        /// <summary>
        /// Set after every ShowDialog, also on cancel, so check the DialogResult before using it.
        /// </summary>
        private string _selectedPath;

        public DialogResult ShowDialog()
        {
            using (var dialog = new FolderBrowserDialog())
            {
                var result = dialog.ShowDialog();
                _selectedPath = dialog.SelectedPath;
                return result;
            }
        }

        public string SelectedPath()
        {
            return _selectedPath;
        }
    }

    /// <summary>
    /// Registers the services a view model shows dialogs through.
    /// </summary>
    public static class ServiceInjector
    {
        public static void InjectServices()
        {
            // Calling InjectServices again replaces both instances.
            ServiceContainer.AddService<IMessageBoxService>(new MessageBoxService());
            ServiceContainer.AddService<IFolderBrowserDialogService>(new FolderBrowserDialogService());
        }
    }
}
