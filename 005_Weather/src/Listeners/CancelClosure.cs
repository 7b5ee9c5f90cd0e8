using Com.Awesomedialog.Drarelio.Awesomedialoglibrary.Interfaces;

namespace Weather.Listeners
{
    /// <summary>
    /// The Cancel button of a dialog: the dialog closes itself, so nothing more is done.
    /// </summary>
    public class CancelClosure : Java.Lang.Object, IClosure
    {
        public void Exec()
        {
        }
    }
}
