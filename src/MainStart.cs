/*
 * Serves as the add-in's entry point in AutoCAD. The host calls Initialize when it loads the
 * assembly and Terminate when it shuts down, and the EC command is registered for the command
 * line. Static fields hold the current project, the calculation folder name and the main window,
 * and the whole add-in shares them.
 */
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Runtime;
using System;
using System.IO;

namespace eStructure
{
    public class MainStart : IExtensionApplication
    {
        //当前项目
        public static string ProjectName = @"";
        //当前计算书文件夹名称
        public static string DesignName = @"";

        public static double CurrentVersion = 1.00;

        //检查更新时读取最新版本号的地址
        public static string UpdateUrl { get; set; } = @"http://localhost:8000/version.txt";

        public static string UserPath;

        public static MainWindow MainWindow;

        /// <summary>
        /// The attribute makes AutoCAD run this method when the user types EC at the command line.
        /// </summary>
        [CommandMethod("EC")]
        public void EC()
        {
            //主窗口只建一次；真正关闭后再建
            if (MainWindow == null)
            {
                MainWindow = new MainWindow();
                MainWindow.Closed += (s, e) => MainWindow = null;
            }
            MainWindow.Show();
        }

        public void Initialize()
        {
            Application.DocumentManager.DocumentActivated += OnDocumentActivated;
        }

        public void Terminate()
        {
            Application.DocumentManager.DocumentActivated -= OnDocumentActivated;
        }

        //当前项目随当前图纸切换
        private void OnDocumentActivated(object sender, EventArgs e)
        {
            ProjectName = Path.GetFileNameWithoutExtension(Application.DocumentManager.MdiActiveDocument.Name);
        }
    }
}
