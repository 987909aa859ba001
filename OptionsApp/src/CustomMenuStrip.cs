namespace OptionsApp
{
    using System.Windows.Forms;

    /// <summary>
    /// Written for this build from frmMain.Designer: the main window's menu bar, a MenuStrip
    /// painted by HeaderRenderer.
    /// </summary>
    public class CustomMenuStrip : MenuStrip
    {
        public CustomMenuStrip()
        {
            this.Renderer = new HeaderRenderer();
        }
    }
}
