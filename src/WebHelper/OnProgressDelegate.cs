namespace WebHelper
{
    /// <summary>
    /// What a request calls back with its progress, from 0 to 1.
    /// </summary>
    public delegate void OnProgressDelegate(float progress);
}
