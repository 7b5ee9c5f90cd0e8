using Com.Awesomedialog.Drarelio.Awesomedialoglibrary.Interfaces;
using Weather.Interfaces;

namespace Weather.Listeners
{
    /// <summary>
    /// The OK button of a dialog: hands the dialog's action id to the listener that asked.
    /// </summary>
    public class OKClosure : Java.Lang.Object, IClosure
    {
        private DialogActionListener listener;
        private int actionId;

        public OKClosure(DialogActionListener listener, int actionId)
        {
            this.listener = listener;
            this.actionId = actionId;
        }

        public void Exec()
        {
            listener.FireAction(actionId);
        }
    }
}
