/*
 * Stand-in for AutoCAD (not the real product): the document manager that the add-in listens to.
 * Opening a drawing makes it the active document and raises DocumentActivated.
 */
using System;

namespace Autodesk.AutoCAD.ApplicationServices
{
    public static class Application
    {
        public static DocumentCollection DocumentManager { get; } = new DocumentCollection();
    }

    public class Document
    {
        public string Name { get; }

        public Document(string name)
        {
            Name = name;
        }
    }

    public class DocumentCollectionEventArgs : EventArgs
    {
    }

    public delegate void DocumentCollectionEventHandler(object sender, DocumentCollectionEventArgs e);

    public class DocumentCollection
    {
        public event DocumentCollectionEventHandler DocumentActivated;

        public Document MdiActiveDocument { get; private set; }

        //打开图纸并设为当前图纸
        public void Open(string fileName)
        {
            MdiActiveDocument = new Document(fileName);
            DocumentActivated?.Invoke(this, new DocumentCollectionEventArgs());
        }
    }
}
