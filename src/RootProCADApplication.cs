using System;




using System.Collections.Generic;




using System.Windows.Forms;


using RootPro.RootProCAD;

using System.Diagnostics;

namespace RCAddInRocketAnimationCS
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Applications.ProgrammingModel.dll", "9.0.0.0")]
    public sealed class RootProCADApplication : RootPro.RootProCAD.ApplicationEntryPoint, Microsoft.VisualStudio.Tools.Applications.Runtime.IEntryPoint
    {
        private void RootProCADApplication_Startup(object sender, System.EventArgs e)
        {
            RootPro.RootProCAD.Command.MacroCommandCallback cc = new RootPro.RootProCAD.Command.MacroCommandCallback(Macro);

            CommandManager.AddMacroCommand("ロケット発射", cc);
        }

        public void Macro()
        {
            Form1 f = new Form1(this.Application);
            f.ShowDialog();
            f.Dispose();
        }


        private void RootProCADApplication_Shutdown(object sender, System.EventArgs e)
        {
            CommandManager.RemoveMacroCommand(new RootPro.RootProCAD.Command.MacroCommandCallback(Macro));
        }

        #region プロジェクトによって生成されたコード
        private void InternalStartup()
        {
            this.Startup += new System.EventHandler(RootProCADApplication_Startup);
            this.Shutdown += new System.EventHandler(RootProCADApplication_Shutdown);
        }




        private System.EventHandler _Startup;

        private System.EventHandler _Shutdown;

        public event System.EventHandler Startup
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                _Startup = ((System.EventHandler)(System.Delegate.Combine(_Startup, value)));
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                _Startup = ((System.EventHandler)(System.Delegate.Remove(_Startup, value)));
            }
        }

        public event System.EventHandler Shutdown
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                _Shutdown = ((System.EventHandler)(System.Delegate.Combine(_Shutdown, value)));
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                _Shutdown = ((System.EventHandler)(System.Delegate.Remove(_Shutdown, value)));
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCode()]
        private void OnStartup()
        {
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void FinishInitialization()
        {
            base.FinishInitialization();
            this.OnStartup();
            this.InternalStartup();
            if ((this._Startup != null))
            {
                this._Startup(this, System.EventArgs.Empty);
            }
        }



        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void OnShutdown()
        {
            if ((this._Shutdown != null))
            {
                this._Shutdown(this, System.EventArgs.Empty);
            }
            base.OnShutdown();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override string PrimaryCookie
        {
            get
            {
                return "RootProCADApplication";
            }
        }
        #endregion

    }

}
