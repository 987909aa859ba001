using System.Windows.Forms;

namespace OptionsApp
{
    /// <summary>
    /// The Web Publish screen. frmMain hides its toolbar button and menu item, so it holds only
    /// what frmMain calls.
    /// </summary>
    public class MainControlPublish : UserControl
    {
        GlobalControler global;

        public MainControlPublish()
        {
            this.Name = "MainControlPublish";
        }

        public void SetDataBind(ref GlobalControler global)
        {
            this.global = global;
        }
    }
}
