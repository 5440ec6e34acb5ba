// Stand-in for the CAD host's add-in API.
using System.Collections.Generic;
using System.Linq;
using RootPro.RootProCAD.Command;

namespace Microsoft.VisualStudio.Tools.Applications.Runtime
{
    /// <summary>
    /// Empty here, unlike the VSTA runtime interface, which declares initialization and shutdown
    /// members.
    /// </summary>
    public interface IEntryPoint
    {
    }
}

namespace RootPro.RootProCAD.Command
{
    public delegate void MacroCommandCallback();
}

namespace RootPro.RootProCAD
{
    public class Shape
    {
        public double X;
        public double Y;
    }

    public class CommandManager
    {
        public readonly Dictionary<string, MacroCommandCallback> MacroCommands = new Dictionary<string, MacroCommandCallback>();

        public void AddMacroCommand(string name, MacroCommandCallback callback)
        {
            MacroCommands.Add(name, callback);
        }

        public void RemoveMacroCommand(MacroCommandCallback callback)
        {
            foreach (string name in MacroCommands.Keys.Where(key => MacroCommands[key].Equals(callback)).ToList())
            {
                MacroCommands.Remove(name);
            }
        }
    }

    public class Application
    {
        public readonly CommandManager CommandManager = new CommandManager();
        public readonly List<Shape> SelectedShapes = new List<Shape>();
    }

    public abstract class ApplicationEntryPoint
    {
        protected Application Application;
        protected CommandManager CommandManager => Application.CommandManager;
        protected abstract string PrimaryCookie { get; }

        protected virtual void FinishInitialization()
        {
        }

        protected virtual void OnShutdown()
        {
        }

        public void Load(Application application)
        {
            Application = application;
            FinishInitialization();
        }

        public void Unload()
        {
            OnShutdown();
        }
    }
}
