/*
 * Runs a Windows Forms program through the Visual Basic application model as a single instance
 * with visual styles. Callers hand their main form to Run, which stores it as MainForm and then
 * passes the command-line arguments on to the base run loop.
 */
namespace OptionsApp
{
    using System.Collections;
    using System.Collections.ObjectModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    public class SingleInstanceApplication : Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase
    {
        // Methods
        public SingleInstanceApplication(Microsoft.VisualBasic.ApplicationServices.AuthenticationMode mode) : base(mode)
        {
            this.InitializeAppProperties();
        }

        public SingleInstanceApplication()
        {
            this.InitializeAppProperties();
        }

        private void Run(ReadOnlyCollection<string> commandLineArgs)
        {
            // ArrayList turns the read-only argument collection into the string array that the
            // base Run overload takes.
            ArrayList list = new ArrayList(commandLineArgs);
            string[] args = (string[])list.ToArray(typeof(string));
            base.Run(args);
        }

        public virtual void Run(Form mainForm)
        {
            // MainForm is assigned before the run starts because the base run loop opens it at
            // startup.
            this.MainForm = mainForm;
            this.Run(this.CommandLineArgs);
        }

        /// <summary>
        /// Both constructors call this, so a subclass can override it to change these defaults.
        /// </summary>
        protected virtual void InitializeAppProperties()
        {
            this.IsSingleInstance = true;
            this.EnableVisualStyles = true;
        }
    }
}
