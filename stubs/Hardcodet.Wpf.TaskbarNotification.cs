// Stand-in for Hardcodet.NotifyIcon.Wpf, which NuGet does not serve here. Its served successor,
// H.NotifyIcon.Wpf, does the work; this file only keeps the old names that MainWindow uses.
namespace Hardcodet.Wpf.TaskbarNotification
{
    public enum BalloonIcon
    {
        None,
        Info,
        Warning,
        Error
    }

    public class TaskbarIcon : H.NotifyIcon.TaskbarIcon
    {
        public void ShowBalloonTip(string title, string message, BalloonIcon symbol)
        {
            ShowNotification(title, message, (H.NotifyIcon.Core.NotificationIcon)symbol);
        }
    }
}
