/*
 * The program's load case: the concrete Load that the main window shows and edits. MainWindow.Model
 * holds the one instance.
 */
namespace eStructure
{
    public class MainModel : Load
    {
    }
}
