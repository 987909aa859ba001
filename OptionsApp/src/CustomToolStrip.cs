namespace OptionsApp
{
    using System.Windows.Forms;

    /// <summary>
    /// Written for this build from frmMain.Designer: the main window's button bar, a ToolStrip
    /// painted by HeaderRenderer in dark blue bands, under the buttons' white text (the
    /// designer's blueheader image).
    /// </summary>
    public class CustomToolStrip : ToolStrip
    {
        public CustomToolStrip()
        {
            HeaderRenderer renderer = new HeaderRenderer();
            renderer.StartColor = System.Drawing.Color.FromArgb(0, 45, 98);
            renderer.EndColor = System.Drawing.Color.FromArgb(74, 110, 160);
            this.Renderer = renderer;
        }
    }
}
