/*
 * Declares the handler signature taking a sender and TabPageChangeEventArgs.
 */
using System.Windows.Forms.Design;
using System.Security.Permissions;

namespace ResearchControl
{
    public delegate void TabPageChangeEventHandler(object sender, TabPageChangeEventArgs e);
}
