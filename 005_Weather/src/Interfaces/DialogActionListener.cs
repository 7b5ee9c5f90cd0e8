namespace Weather.Interfaces
{
    /// <summary>
    /// Runs the action a dialog's OK button stands for.
    /// </summary>
    public interface DialogActionListener
    {
        void FireAction(int action);
    }
}
