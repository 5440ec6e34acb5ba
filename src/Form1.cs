/*
 * Shows a small window that, when its button is pressed while shapes are selected in the host
 * application, moves every selected shape along Y over 30 timer ticks and then closes itself. The
 * click handler checks the selection and starts the timer. Each tick raises the step and adds it
 * to every shape's Y, so the motion speeds up as it goes.
 */
using System;
using System.Windows.Forms;
using RootPro.RootProCAD;

namespace RCAddInRocketAnimationCS
{
    public class Form1 : Form
    {
        private RootPro.RootProCAD.Application application;
        private Label label = new Label();
        private Button button = new Button();
        /// <summary>
        /// This is the Windows Forms timer, so Tick runs on the UI thread and can touch the shapes
        /// and the form directly.
        /// </summary>
        private Timer timer = new Timer();
        /// <summary>
        /// Counts ticks since launch, starting at 0. It is never reset, so a form can launch only
        /// once.
        /// </summary>
        private int step;

        public Form1(RootPro.RootProCAD.Application application)
        {
            this.application = application;
            Text = "ロケット発射";
            label.Text = "選択された図形を発射します。";
            label.SetBounds(12, 12, 260, 20);
            button.Text = "発射";
            button.SetBounds(12, 40, 75, 23);
            button.Click += new EventHandler(button_Click);
            // At 50 ms per tick, the 30 ticks take about 1.5 seconds.
            timer.Interval = 50;
            timer.Tick += new EventHandler(timer_Tick);
            Controls.Add(label);
            Controls.Add(button);
            // Pressing Enter triggers the launch button, and the tests reach the button through
            // this property.
            AcceptButton = button;
        }

        private void button_Click(object sender, EventArgs e)
        {
            // With an empty selection, the form stays open with the button enabled and the timer
            // never starts.
            if (application.SelectedShapes.Count == 0)
            {
                label.Text = "図形が選択されていません。";
                return;
            }
            // Disabled so the launch cannot be pressed again while shapes are moving.
            button.Enabled = false;
            timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            step++;
            foreach (Shape shape in application.SelectedShapes)
            {
                // After tick n a shape has moved 1+2+…+n, so after the 30th tick it has moved 465.
                shape.Y += step;
            }
            // Step rises by exactly one per tick from 0, so it reaches 30 exactly and the timer
            // stops there.
            if (step == 30)
            {
                timer.Stop();
                Close();
            }
        }
    }
}
