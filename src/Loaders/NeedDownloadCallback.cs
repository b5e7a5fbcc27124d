namespace Loaders
{
    /// <summary>
    /// Called when a load has to wait for its bundle to be downloaded first.
    /// </summary>
    public delegate void NeedDownloadCallback();
}
