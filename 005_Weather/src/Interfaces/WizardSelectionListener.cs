namespace Weather.Interfaces
{
    /// <summary>
    /// Told when a choice on a wizard page has been made.
    /// </summary>
    public interface WizardSelectionListener
    {
        void OnSeletionChanged();
    }
}
