namespace GALNOTO.PanelService.Models
{
    /// <summary>
    /// Other is the default value, zero, used when the panel matches none of the known series.
    /// </summary>
    public enum EPanelType
    {
        Other,

        /// <summary>
        /// Pro Series including the 21.5'' and 23.8'' TFT modelss.
        /// </summary>
        Pro,

        /// <summary>
        /// Micro Series including the 7'' and 10.1'' TFT modelss.
        /// </summary>
        Micro,

        /// <summary>
        /// Mini Series including the 5” TFT models.
        /// </summary>
        Mini
    }

    /// <summary>
    /// Selects which motherboard field is read.
    /// </summary>
    public enum EMotherboardInfoType
    {
        Manufacturer,
        Model
    }

    /// <summary>
    /// Average combines the individual scores and is not measured on its own.
    /// </summary>
    public enum EPerformanceScoreType
    {
        CPU,
        Memory,
        Graphics,
        Disk,
        Average
    }
}
