/*
 * Stand-in for AutoCAD (not the real product): the two Autodesk.AutoCAD.Runtime types that the
 * add-in uses, the interface that the host calls on load and unload, and the attribute that
 * names a command.
 */
using System;

namespace Autodesk.AutoCAD.Runtime
{
    public interface IExtensionApplication
    {
        void Initialize();
        void Terminate();
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class CommandMethodAttribute : Attribute
    {
        public string GlobalName { get; }

        public CommandMethodAttribute(string globalName)
        {
            GlobalName = globalName;
        }
    }
}
