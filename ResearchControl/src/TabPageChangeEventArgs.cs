using System;

namespace ResearchControl
{
    /// <summary>
    /// Written for this build from its one user, TabPageChangeEventHandler: the details of a tab page
    /// change. No caller reads any member yet, so it carries none beyond EventArgs.
    /// </summary>
    public class TabPageChangeEventArgs : EventArgs
    {
    }
}
