/*
 * Hosts a server in a WPF window that lives mostly in the system tray. The constructor reads a
 * saved port, starts the server through the shared Program instance, saves the port value as it
 * stands after that call and hides the window. The Loaded handler builds the tray icon and its
 * open/close menu, then calls start again. Closing the window stops the server and disposes the
 * icon. ServerStart and ServerStop keep the title, the tray tooltip and the two buttons in line
 * with the server's state.
 */
using Hardcodet.Wpf.TaskbarNotification;
using System;
using System.Drawing;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using LanlaZa.CAMair.API.PelviNix;

namespace LanlaZa.CAMair.Server
{
    public partial class MainWindow : Window
    {
        private TaskbarIcon notifyIcon;
        private string portFileName = "port.config";
        private string title = "GALRALIX Slicer CAMair Server";
        /// <summary>
        /// Default port, kept when GetPort returns 0.
        /// </summary>
        private int _port = 30051;
        private Program program = new Program();

        public MainWindow()
        {
            InitializeComponent();


            // GetPort returns 0 for a missing file or a non-numeric first line, so a file holding
            // "abc" leaves _port at 30051; a file holding "0" does the same.
            var port = GetPort();

            if (port != 0)
            {
                _port = port;
            }

            Title = title;

            // This runs before Loaded, so notifyIcon is still null here and only the title and
            // buttons are updated.
            ServerStart(ref _port);
            // The save happens after the start because Start receives the port by ref and may
            // change it.
            SavePort(_port);

            //主介面隱藏
            WindowState = WindowState.Minimized;
            WindowStyle = WindowStyle.None;
            Hide();
        }
        private void SavePort(int port)
        {
            File.WriteAllText(portFileName, port.ToString());
        }

        private int GetPort()
        {
            if (File.Exists(portFileName))
            {
                // Only the first line of the file is read; any further lines are ignored.
                using (StreamReader sr = new StreamReader(portFileName))
                {
                    string line = sr.ReadLine();

                    if (int.TryParse(line, out int portNumber))
                    {
                        return portNumber;
                    }
                    else
                    {
                        Console.WriteLine("Invalid port number in file.");
                    }
                }
            }
            else
            {
                Console.WriteLine("File not found.");
            }

            return 0;
        }

        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // 創建 TaskbarIcon
            notifyIcon = new TaskbarIcon();
            notifyIcon.Icon = new System.Drawing.Icon("main.ico");
            notifyIcon.ToolTipText = title;
            notifyIcon.TrayMouseDoubleClick += NotifyIcon_TrayMouseDoubleClick;

            // 創建快捷菜單
            ContextMenu contextMenu = new ContextMenu();

            MenuItem openMenuItem = new MenuItem();
            openMenuItem.Header = "開啟";
            openMenuItem.Click += OpenMenuItem_Click;

            MenuItem closeMenuItem = new MenuItem();
            closeMenuItem.Header = "關閉";
            closeMenuItem.Click += CloseMenuItem_Click;

            contextMenu.Items.Add(openMenuItem);
            contextMenu.Items.Add(closeMenuItem);

            // 設置 TaskbarIcon 的快捷菜單
            notifyIcon.ContextMenu = contextMenu;

            // Now that the icon exists, this call also copies the title into the tray tooltip.
            ServerStart(ref _port);
        }

        private void MainWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ServerStop();

            if (notifyIcon != null)
            {
                notifyIcon.Dispose();
            }
        }

        private void NotifyIcon_TrayMouseDoubleClick(object sender, RoutedEventArgs e)
        {
            // The event is acted on only when it was raised by the tray icon itself.
            if (e.OriginalSource == notifyIcon)
            {
                //主介面顯示
                this.Show();
                WindowState = WindowState.Normal;
            }
        }

        private void OpenMenuItem_Click(object sender, RoutedEventArgs e)
        {
            //主介面顯示
            this.Show();
            WindowState = WindowState.Normal;
        }

        private void CloseMenuItem_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        protected override void OnStateChanged(EventArgs e)
        {
            base.OnStateChanged(e);

            // Minimizing also fires from the constructor, where notifyIcon is still null, so the
            // window is hidden there without a balloon tip.
            if (WindowState == WindowState.Minimized)
            {
                Hide();

                if (notifyIcon != null)
                {
                    notifyIcon.Visibility = Visibility.Visible;
                    notifyIcon.ShowBalloonTip(title, "Application minimized to system tray.", BalloonIcon.Info);
                }
            }
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            // The window has no border (WindowStyle.None), so dragging with the left mouse button
            // anywhere in it is the way to move it.
            DragMove();
        }

        private void btnStop_Click(object sender, RoutedEventArgs e)
        {
            ServerStop();
        }

        private void btnStart_Click(object sender, RoutedEventArgs e)
        {
            ServerStart(ref _port);
        }

        private void ServerStart(ref int port)
        {
            string message = "";

            //Instance
            var started = program.Start(ref port, ref message);

            // A failed start leaves Start enabled, so the user can try again.
            btnStart.IsEnabled = !started;
            btnStop.IsEnabled = started;

            if (started)
            {
                // The title shows the port reported by the program, which may differ from the
                // requested value.
                Title = title + ":" + program.GetServerPort().ToString();
            }
            else
            {
                Title = title + " Stop";
            }

            if (notifyIcon != null)
            {
                notifyIcon.ToolTipText = Title;
            }
        }

        private void ServerStop()
        {
            program.Stop();

            Title = title + " Stop";

            if (notifyIcon != null)
            {
                notifyIcon.ToolTipText = Title;
            }

            // The result of Stop is not checked, so the buttons are always reset to the stopped
            // state.
            btnStart.IsEnabled = true;
            btnStop.IsEnabled = false;
        }
    }
}
