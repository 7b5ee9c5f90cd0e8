namespace Weather.Interfaces
{
    /// <summary>
    /// Told where a downloaded file was written; an empty path means the download failed.
    /// </summary>
    public interface DownloadFileListener
    {
        void Downloaded(string path);
    }
}
