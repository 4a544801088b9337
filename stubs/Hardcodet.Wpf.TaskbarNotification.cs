// Stand-in for Hardcodet.NotifyIcon.Wpf, which NuGet does not serve here. Its served successor,
// H.NotifyIcon.Wpf, does the work; this file keeps the old names that MainWindow uses, and, as the
// old control did, puts the icon into the notification area when it is made (H.NotifyIcon adds it
// only once the control is loaded into a visual tree, and MainWindow places it in none). It passes
// false to ForceCreate: H.NotifyIcon's efficiency mode was no part of the old control.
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
        public TaskbarIcon()
        {
            ForceCreate(false);
        }

        public void ShowBalloonTip(string title, string message, BalloonIcon symbol)
        {
            ShowNotification(title, message, (H.NotifyIcon.Core.NotificationIcon)symbol);
        }
    }
}
