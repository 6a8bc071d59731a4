/*
 * Code-behind for the main window, which opens maximized and sends its settings, about, help,
 * feedback and update menu items to click handlers. Every MainWindow shares one static MainModel
 * instance, created once when the class is first used.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Windows;
using Autodesk.AutoCAD.Runtime;
using System.Windows.Controls;
using System.Windows.Input;

namespace eStructure
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Because it is static, the model lives as long as the loaded add-in, and every MainWindow
        /// instance sees the same object.
        /// </summary>
        public static MainModel Model = new MainModel();

        About winAbout = null;

        public MainWindow()
        {
            InitializeComponent();

            // Set after InitializeComponent so it overrides any WindowState given in the XAML
            // markup.
            this.WindowState = WindowState.Maximized;

        }

        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                //回车：把当前文本框的内容写入模型并计算
                (Keyboard.FocusedElement as TextBox)?.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
                Model.Calculate();
            }
            else if (e.Key == Key.Escape)
            {
                Close();
            }
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            //按住空白处拖动窗口
            DragMove();
        }

        /// <summary>
        /// This has the same signature as Window.Close, so it hides the base method. Calls through
        /// a MainWindow reference land here, while calls through a plain Window reference still
        /// reach the base Close.
        /// </summary>
        public void Close()
        {
            //只隐藏，EC 命令可再次显示同一窗口
            Hide();
        }

        //设置
        private void menu_Click_Setting(object sender, RoutedEventArgs e)
        {
            new Setting { Owner = this }.ShowDialog();
        }

        //关于
        private void menu_Click_About(object sender, RoutedEventArgs e)
        {
            winAbout = new About { Owner = this };
            winAbout.ShowDialog();
        }

        //使用手册
        private void menu_Click_Help(object sender, RoutedEventArgs e)
        {
            //使用手册随插件复制在 DLL 旁边
            string manual = Path.Combine(Path.GetDirectoryName(typeof(MainWindow).Assembly.Location), "README.md");
            Process.Start(new ProcessStartInfo(manual) { UseShellExecute = true });
        }

        //反馈问题
        private void menu_Click_Feedback(object sender, RoutedEventArgs e)
        {
            string subject = Uri.EscapeDataString("幕墙结构计算 版本 " + MainStart.CurrentVersion.ToString("0.00") + " 问题反馈");
            Process.Start(new ProcessStartInfo("mailto:?subject=" + subject) { UseShellExecute = true });
        }

        //检查更新
        private void menu_Click_CheckUpdate(object sender, RoutedEventArgs e)
        {
            try
            {
                using (var client = new HttpClient())
                {
                    string latest = client.GetStringAsync(MainStart.UpdateUrl).GetAwaiter().GetResult().Trim();
                    string current = MainStart.CurrentVersion.ToString("0.00");
                    MessageBox.Show(double.Parse(latest, CultureInfo.InvariantCulture) > MainStart.CurrentVersion
                        ? "有新版本 " + latest + "，当前版本 " + current
                        : "当前版本 " + current + " 已是最新版本", "检查更新");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("无法检查更新：" + ex.Message, "检查更新");
            }
        }


        private void cmbTerrainRough_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //用 sender：InitializeComponent 中触发时 cmbTerrainRough 字段可能尚未赋值
            Model.TerrainRough = ((ComboBoxItem)((ComboBox)sender).SelectedItem).Content.ToString()[0];
            Model.Calculate();
        }
    }

}
