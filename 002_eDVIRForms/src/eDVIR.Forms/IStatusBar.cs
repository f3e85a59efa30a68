namespace eDVIR.Forms
{
    /// <summary>
    /// Lets Forms pages recolour the platform's status bar.
    /// </summary>
    public interface IStatusBar
    {
        /// <summary>
        /// Status bar colour used while the splash page is showing.
        /// </summary>
        void SetSplashStatusBarColor();

        void SetMainAppStatusBarColor();
    }
}
