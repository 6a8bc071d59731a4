/*
 * Stand-in for AutoCAD (not the real product): loads the add-in DLL named on the command line as
 * NETLOAD does, calls Initialize, then reads commands from standard input. A word runs the
 * [CommandMethod] of that name, OPEN name opens a drawing, and end of input calls Terminate.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Runtime;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: AutoCAD <add-in.dll>");
            return 2;
        }
        Type[] types;
        try
        {
            types = Assembly.LoadFrom(Path.GetFullPath(args[0])).GetTypes();
        }
        catch (ReflectionTypeLoadException ex)
        {
            // 在 Linux 上 WPF 程序集无法加载，只取能加载的类型
            types = ex.Types.Where(t => t != null).ToArray();
        }
        var app = (IExtensionApplication)Activator.CreateInstance(
            types.First(t => typeof(IExtensionApplication).IsAssignableFrom(t) && !t.IsAbstract));
        var commands = types.SelectMany(t => t.GetMethods())
            .Where(m => m.GetCustomAttribute<CommandMethodAttribute>() != null)
            .ToDictionary(m => m.GetCustomAttribute<CommandMethodAttribute>().GlobalName, StringComparer.OrdinalIgnoreCase);
        app.Initialize();
        while (true)
        {
            Console.Write("Command: ");
            string line = Console.ReadLine();
            if (line == null)
                break;
            var words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
                continue;
            if (words[0].Equals("OPEN", StringComparison.OrdinalIgnoreCase) && words.Length == 2)
            {
                Application.DocumentManager.Open(words[1]);
            }
            else if (commands.TryGetValue(words[0], out var method))
            {
                try
                {
                    object target = method.IsStatic ? null
                        : method.DeclaringType.IsInstanceOfType(app) ? app : Activator.CreateInstance(method.DeclaringType);
                    method.Invoke(target, null);
                }
                catch (TargetInvocationException ex)
                {
                    Console.WriteLine($"; error: {ex.InnerException.GetType().Name}: {ex.InnerException.Message}");
                }
            }
            else
            {
                Console.WriteLine($"Unknown command \"{words[0].ToUpperInvariant()}\".");
            }
        }
        Console.WriteLine();
        app.Terminate();
        return 0;
    }
}
