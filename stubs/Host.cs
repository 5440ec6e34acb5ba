// Stand-in for the CAD host: a host example that loads and runs the add-in.
using System;
using RCAddInRocketAnimationCS;

namespace RootPro.RootProCAD
{
    static class Host
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application application = new Application();
            foreach (string arg in args)
            {
                string[] xy = arg.Split(',');
                application.SelectedShapes.Add(new Shape { X = double.Parse(xy[0]), Y = double.Parse(xy[1]) });
            }
            RootProCADApplication addIn = new RootProCADApplication();
            addIn.Load(application);
            foreach (string name in application.CommandManager.MacroCommands.Keys)
            {
                Console.WriteLine(name);
                application.CommandManager.MacroCommands[name]();
            }
            foreach (Shape shape in application.SelectedShapes)
            {
                Console.WriteLine(shape.X + "," + shape.Y);
            }
            addIn.Unload();
            Console.WriteLine(application.CommandManager.MacroCommands.Count);
        }
    }
}
