/*
 * Code-behind for the settings window, whose fields edit the add-in's static design values and
 * the update address.
 */
using System.Windows;

namespace eStructure
{
    /// <summary>
    /// Setting.xaml 的交互逻辑
    /// </summary>
    public partial class Setting : Window
    {
        public Setting()
        {
            InitializeComponent();
        }
    }
}
