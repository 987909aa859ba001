/*
 * GetEmails builds an SmtpClient and then returns null.
 */
using System.Net.Mail;

namespace DorsaVan
{
    public class EmailHelper
    {
        public object GetEmails()
        {
            var client = new SmtpClient();

            return null;
        }
    }
}
