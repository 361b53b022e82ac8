namespace ValbeLix.VpeWebEnterprise
{
    /// <summary>
    /// Quality of an exported picture.</summary>
    public enum PictureExportQuality
    {
        /// <summary>
        /// normal quality
        /// </summary>
        Normal = 0,

        /// <summary>
        /// high quality
        /// </summary>
        High = 1
    } // PictureExportQuality
}
