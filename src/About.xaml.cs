/*
 * Code-behind for the about window.
 */
using System.Windows;

namespace eStructure
{
    /// <summary>
    /// About.xaml 的交互逻辑
    /// </summary>
    public partial class About : Window
    {
        public About()
        {
            InitializeComponent();
        }
    }
}
