/*
 * Code-behind for the main window, which opens maximized and sends its settings, about, help,
 * feedback and update menu items to click handlers. Every MainWindow shares one static MainModel
 * instance, created once when the class is first used.
 */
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
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// This has the same signature as Window.Close, so it hides the base method. Calls through
        /// a MainWindow reference land here, while calls through a plain Window reference still
        /// reach the base Close.
        /// </summary>
        public void Close()
        {
        }

        //设置
        private void menu_Click_Setting(object sender, RoutedEventArgs e)
        {
            
        }

        //关于
        private void menu_Click_About(object sender, RoutedEventArgs e)
        {
        }

        //使用手册
        private void menu_Click_Help(object sender, RoutedEventArgs e)
        {
            
        }

        //反馈问题
        private void menu_Click_Feedback(object sender, RoutedEventArgs e)
        {
            
        }

        //检查更新
        private void menu_Click_CheckUpdate(object sender, RoutedEventArgs e)
        {
        }


        private void cmb11020_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            
        }
    }

}
