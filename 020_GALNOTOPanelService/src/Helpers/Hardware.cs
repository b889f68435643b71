namespace GALNOTO.PanelService.Helpers
{
    /// <summary>
    /// Limits of the panel board hardware.
    /// </summary>
    public static class Hardware
    {
        /// <summary>Highest raw LED level the board driver takes (BradeTra caps higher values).</summary>
        public const int LedMaxBrightness = 30;
    }
}
