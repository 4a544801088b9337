using System;
using System.Windows;
using System.Diagnostics;

namespace LanlaZa.CAMair.Server
{
    public class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            var processFileName = Process.GetCurrentProcess().ProcessName.ToLower() + ".exe";
            var currentProcessId = Process.GetCurrentProcess().Id;

            foreach (var process in Process.GetProcesses())
            {
                try
                {
                    if (process.MainModule.ModuleName.ToLower() == processFileName)
                    {
                        // Check if the process is not the current process
                        if (process.Id != currentProcessId)
                        {
                            process.Kill();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Handle the exception if unable to retrieve module name or process
                    Console.WriteLine("Error: " + ex.Message);
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "5.0.17.0")]
        public void InitializeComponent() {

            this.StartupUri = new System.Uri("MainWindow.xaml", System.UriKind.Relative);
        }
        
        /// <summary>
        /// Application Entry Point.
        /// </summary>
        [System.STAThreadAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "5.0.17.0")]
        public static void Main() {
            LanlaZa.CAMair.Server.App app = new LanlaZa.CAMair.Server.App();
            app.InitializeComponent();
            app.Run();
        }
    }
}
