namespace ZenreTix.DCF.Drawing
{
    /// <summary>
    /// Members are implicitly numbered, so reordering them changes any stored value.
    /// </summary>
    public enum FallbackStrategy
    {
        Default,
        /// <summary>
        /// Will clear any existing pixels and
        /// draw the original image on top of it
        /// </summary>
        ClearPixel,
        SrNoPhoto,
        SrNoPhotoWithBorder,
        Null,
        GenericFileIcon
    }
}
