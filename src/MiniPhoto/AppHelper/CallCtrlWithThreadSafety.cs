using System.Windows.Forms;

namespace MiniPhoto.AppHelper
{
    /// <summary>
    /// Changes a control from a worker thread on the UI thread of its form.
    /// </summary>
    public static class CallCtrlWithThreadSafety
    {
        public static void SetEnable(Control control, bool enabled, Form form)
        {
            if (form.InvokeRequired)
            {
                form.Invoke(new MethodInvoker(() => { control.Enabled = enabled; }));
            }
            else
            {
                control.Enabled = enabled;
            }
        }
    }
}
