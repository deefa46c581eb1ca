namespace Ivan.Controls
{
    /// <summary>
    /// Stored as a byte to keep the value small.
    /// </summary>
    public enum TriggerCameraMode : byte
    {
        None,        
        FocusOnce,   // camera focus only once (example, rail switcher)
        FocusAlways  // camera focus always (example, lift button, door)
    }
}
