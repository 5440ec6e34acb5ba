/*
 * Exercises the add-in against the stub host. Loading registers a single macro command and
 * unloading removes it. Running that command opens a Form1, whose launch button is pressed from an
 * Application.Idle handler once the form's message loop is running.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RCAddInRocketAnimationCS;
using RootPro.RootProCAD;
using Xunit;
using Application = RootPro.RootProCAD.Application;

public class Tests
{
    [Fact]
    public void LoadRegistersAndUnloadRemovesTheCommand()
    {
        Application application = new Application();
        RootProCADApplication addIn = new RootProCADApplication();
        addIn.Load(application);
        // Keys are compared as a sequence, so exactly one command with this name must exist.
        Assert.Equal(new[] { "ロケット発射" }, application.CommandManager.MacroCommands.Keys);
        addIn.Unload();
        Assert.Empty(application.CommandManager.MacroCommands);
    }

    private static void LaunchAndPress(Action<Form1> afterPress, params Shape[] shapes)
    {
        Application application = new Application();
        application.SelectedShapes.AddRange(shapes);
        new RootProCADApplication().Load(application);
        EventHandler idle = null;
        idle = delegate
        {
            // The handler unsubscribes first because Idle fires repeatedly, and the click must
            // happen only once.
            System.Windows.Forms.Application.Idle -= idle;
            // Single throws if no Form1, or more than one, is open.
            Form1 form = System.Windows.Forms.Application.OpenForms.OfType<Form1>().Single();
            ((Button)form.AcceptButton).PerformClick();
            afterPress(form);
        };
        System.Windows.Forms.Application.Idle += idle;
        // The Idle handler is attached before this call. The assertions after it expect the call
        // to return only after the form has closed.
        application.CommandManager.MacroCommands["ロケット発射"]();
    }

    [Fact]
    public void LaunchLiftsEachSelectedShape()
    {
        Shape a = new Shape();
        Shape b = new Shape { X = 10, Y = 5 };
        LaunchAndPress(form => { }, a, b);
        // Shape b's Y starts at 5 and moves by 465, ending at 470; both X values stay the same.
        Assert.Equal(new double[] { 0, 465, 10, 470 }, new[] { a.X, a.Y, b.X, b.Y });
    }

    [Fact]
    public void LaunchWithNoShapeSelectedKeepsTheDialogOpen()
    {
        bool open = false;
        string message = null;
        LaunchAndPress(form =>
        {
            // With nothing selected the click leaves no dialog result and the button enabled.
            open = form.DialogResult == DialogResult.None && ((Button)form.AcceptButton).Enabled;
            message = form.Controls.OfType<Label>().Single().Text;
            // Closing the form ends the command call so the test can continue.
            form.Close();
        });
        Assert.True(open);
        Assert.Equal("図形が選択されていません。", message);
    }
}
