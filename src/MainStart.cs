/*
 * Serves as the add-in's entry point in AutoCAD. The host calls Initialize when it loads the
 * assembly and Terminate when it shuts down, and the EC command is registered for the command
 * line. Static fields hold the current project, the calculation folder name and the main window,
 * and the whole add-in shares them.
 */
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Runtime;
using System;

namespace eStructure
{
    public class MainStart : IExtensionApplication
    {
        //当前项目
        public static string ProjectName = @"";
        //当前计算书文件夹名称
        public static string DesignName = @"";

        public double CurrentVersion = 1.00;

        public static string UserPath;

        public static MainWindow MainWindow;

        /// <summary>
        /// The attribute makes AutoCAD run this method when the user types EC at the command line.
        /// </summary>
        [CommandMethod("EC")]
        public void EC()
        {
        }

        public void Initialize()
        {
        }

        public void Terminate()
        {

        }

        private void OnDocumentActivated(object sender, EventArgs e)
        {
        }
    }
}
