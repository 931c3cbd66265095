/// <summary>
/// The launch screen: hint text, progress bar and the publishing-licence notice. It keeps what it
/// shows and logs each new hint.
/// </summary>
public class SetupUI
{
    public delegate float GetProgress();

    protected static SetupUI _instance;

    public static SetupUI Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new SetupUI();
            }
            return _instance;
        }
    }

    protected string _hint = "";
    protected float _progress;
    protected bool _banshuInfoVisible;

    public void SetHint(string hint)
    {
        if (_hint != hint)
        {
            _hint = hint;
            Logger.Log("[SetupUI] " + hint);
        }
    }

    /// <summary>
    /// Hint followed by the loaded size, e.g. "hint (1.5MB/4.0MB)"; a zero total shows the hint alone.
    /// </summary>
    public void SetHintWithSize(string hint, int curBytes, int totalBytes)
    {
        // Not logged: this is called on every progress step.
        _hint = totalBytes <= 0 ? hint : string.Format("{0} ({1:F1}MB/{2:F1}MB)", hint, curBytes / 1048576f, totalBytes / 1048576f);
    }

    /// <summary>
    /// Progress in 0..1 (clamped); smooth only concerns how a drawn bar would animate.
    /// </summary>
    public void SetProgress(float progress, bool smooth)
    {
        _progress = progress < 0 ? 0 : (progress > 1 ? 1 : progress);
    }

    public void BanshuInfoVisible(bool visible)
    {
        _banshuInfoVisible = visible;
    }
}
