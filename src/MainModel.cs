/*
 * The program's load case: the concrete Load that the main window shows and edits. MainWindow.Model
 * holds the one instance.
 */
using System.ComponentModel;

namespace eStructure
{
    public class MainModel : Load
    {
        public MainModel()
        {
            γW = 1.4; //<玻璃幕墙工程技术规范> JGJ 102-2003 5.4.2
            ψW = 1.0; //<玻璃幕墙工程技术规范> JGJ 102-2003 5.4.3
        }

        public double AlphaMax => AlphaMax_EQ(); //水平地震影响系数最大值

        //计算风荷载，并通知所有绑定的视图重新读取
        public void Calculate()
        {
            WindZ();
            OnPropertyChanged(new PropertyChangedEventArgs(string.Empty));
        }
    }
}
