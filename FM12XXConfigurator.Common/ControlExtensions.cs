using System;
using System.Windows.Forms;

namespace FM12XXConfigurator.Common
{
    public static class ControlExtensions
    {
        /// <summary>
        /// Invokes target function on control thread if needed
        /// </summary>
        public static void InvokeIfRequired(this Control control, Action action)
        {
            // Only a control that is both disposed and hidden is skipped. Invoke blocks the caller
            // until the action has run on the UI thread.
            if (control.IsDisposed && !control.Visible)
            {
                // Do not invoke on disposed hidden controls
            }
            else if (control.InvokeRequired)
                control.Invoke(action);
            else
                action.Invoke();
        }
    }
}
