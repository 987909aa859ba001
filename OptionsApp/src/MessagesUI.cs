/*
 * Asks the user to confirm a deletion with a Yes/No question box and returns true only when Yes is
 * chosen.
 */
namespace OptionsApp
{
    using System.Windows.Forms;

    public class MessagesUI
    {
        public static bool IsDeleteOK()
        {
            if (MessageBox.Show("Are you sure you want to delete?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                return true;
            }
            return false;
        }
    }
}
