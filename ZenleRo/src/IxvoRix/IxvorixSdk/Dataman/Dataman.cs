namespace IxvoRix.IxvorixSdk.Dataman
{
    /// <summary>
    /// Values follow declaration order, NoAimer 0 to FrontCamera 3. Reordering changes any integer
    /// already stored or passed.
    /// </summary>
    public enum ScannerCameraMode
    {
        /// No aimer with fixed focus.
        NoAimer,
        /// Draws passive focus rectangle.
        PassiveAimer,
        /// Turns aimer on in front of preview screen. Highest quality will be at the position of this rectangle.
        ActiveAimer,
        /// Front facing camera. 
        FrontCamera
    }

    /// <summary>
    /// ScannerConnectionStatus.Disconnected notes that a device is usable only with its internal
    /// camera.
    /// </summary>
    public enum ScannerDevice
    {
        MXScanner,
        PhoneCamera
    }

    /// <summary>
    /// NONE is 0, so a default-initialised value means no parser is applied.
    /// </summary>
    public enum ScannerParser
    {
        NONE,
        AUTO,
        AAMVA,
        GS1,
        HIBC,
        ISBT128,
        IUID,
        SCM
    }

    /// <summary>
    /// NoException is 0, so an unset field reads as no error. Other covers every failure except a
    /// camera permission one.
    /// </summary>
    public enum ScannerExceptions
    {
        NoException,
        CameraPermissionException,
        Other
    }

    /// <summary>
    /// Options for the Preview screen.
    /// </summary>
    public enum ScannerPreviewOption
    {
        /// No flags. Zoom buttons show on long press, lookAndHold and illuminator is on, preview autopauses.
        Defaults = 0,
        
        /// No zoom buttons ever display. 
        NoZoomButton = 0x00000001,
        
        /// No illumination button ever displays. 
        NoIlluminationButton = 0x00000002,
        
        /// No touch events. Preview can be started only via the Android hardware button. 
        /// No software buttons that start scanning will display. 
        /// The hardware volume button doesn't turn on zoom when used with this.
        HardwareTrigger = 0x00000004,
        
        /// Preview does not automatically pause after a barcode is read. 
        /// IsPaused stays false, resume() doesn't need to be called, and pause() does nothing.
        Paused = 0x00000008,
        
        /// Zoom buttons show with a short touch. Doesn't govern the Android hardware button which supports long poll and lookAndHold features. 
        AlwaysShow = 0x00000010,
        
        /// Stops the decoder attempting to decode the same poor quality code repeated over.
        PessimisticCaching = 0x00000020,
        
        /// Preview uses the full resolution of the camera image instead of a resized version. 
        /// This likely doubles the processing time.
        HighResolution = 0x00000040,
        
        /// Preview works at a higher frame rate.
        HighFrameRate = 0x00000080,
        
        /// Preview displays a close button.
        ShowCloseButton = 0x00000100,
    }

    /// <summary>
    /// Available is 0, so a default-initialised value reads as Available rather than Unknown. Set
    /// the value explicitly until availability has been checked.
    /// </summary>
    public enum ScannerAvailability
    {
        /// Device is ready to use. Double check is not necessary.
        Available,
        
        /// Device is not available. This status returns when the method is called for the first time. It contains built-in double check. 
        /// Don't check the method in a cycle constantly; it drains power.
        Unavailable,
        
        /// An API has been called that requires knowing availability but IsScannerAvailable() hasn't been called yet.
        Unknown
    }

    /// <summary>
    /// Connected is 0, so a default-initialised value reads as connected. Connecting and
    /// Disconnecting end when the Connected or Disconnected event fires.
    /// </summary>
    public enum ScannerConnectionStatus
    {
        /// Connection to the device has been established and the device is available.
        Connected,
        
        /// In the process of connecting to the device. The Connected event will fire when complete.
        Connecting,
        
        /// Disconnected from the device. Is available for use only when using the device's internal camera.
        Disconnected,
        
        /// In the process of disconnecting from the device. The Disconnected event will fire when complete.
        Disconnecting
    }
}
