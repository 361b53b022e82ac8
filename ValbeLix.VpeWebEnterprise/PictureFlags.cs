namespace ValbeLix.VpeWebEnterprise
{
    /// <summary>
    /// Flags for handling pictures.</summary>
    public enum PictureFlags
    {
        /// <summary>
        /// Overlays another on the current picture
        /// </summary>
        Merge = 0x1,
        /// <summary>
        /// Keep picture in memory
        /// </summary>
        KeepImage = 0x2,
        /// <summary>
        /// Discard the DDB (Device Dependent Bitmap) after drawing
        /// </summary>
        DiscardDdbDraw = 0x4,
        /// <summary>
        /// Keep the DDB (Device Dependent Bitmap) for the page
        /// </summary>
        KeepDdbPage = 0x8,
        /// <summary>
        /// Picture is adjusted to do a "best fit" when displayed
        /// </summary>
        BestFit = 0x10,
        /// <summary>
        /// Picture comes from a file (not a created bitmap)
        /// </summary>
        InFile = 0x20,
        /// <summary>
        /// Do X,Y resolution independently<br></br>
        /// X,Y resolution are unified otherwise
        /// </summary>
        X2Yresolution = 0x80,

        #region Special-purpose
        /// <summary>
        /// Export to DXF 1 bit B&amp;W
        /// </summary>
        DXF_BW = 0x100,
        /// <summary>
        /// Scaling to gray (integer)
        /// </summary>
        Scale2Gray = 0x200,
        /// <summary>
        /// scaling to gray (float)
        /// </summary>
        Scale2GrayFloat = 0x400,
        #endregion

        /// <summary>
        /// Exact - no sizing
        /// </summary>
        Exact = 0x8000,

    } // PictureFlags
}
