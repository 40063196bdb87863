/*
 * Raises FormKeyEvent when a form passes in a key event for Enter; other keys, or an event with no
 * handlers, do nothing.
 */
using System;
using System.Windows.Forms;

namespace CnasSynchronousCommon
{
    /// <summary>
    /// 窗体按键事件：回车触发FormKeyEvent
    /// </summary>
    public class FormKeyEventClass
    {
        public event Action FormKeyEvent;

        public void FormKeyEventRun(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && FormKeyEvent != null)
                FormKeyEvent();
        }
    }
}
