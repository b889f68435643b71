namespace GALNOTO.IconRepository.Models
{
    /// <summary>
    /// Translation describes the name of an icon or category in one language.
    /// Each icon has its own set of translations with its own name in language and location
    /// (e.g. German, English).
    /// The translation offers the option of designating a language (e.g. "de") and the name of the
    /// icon in German for display.
    /// The name is used to reference the icon in the resources file.
    /// </summary>
    public class Translation
    {
        #region properties

        /// <summary>
        /// Gets or sets the language of the icon.
        /// This represents the language in which the icon name is displayed.
        /// </summary>
        public string Language { get; set; }

        /// <summary>
        /// Gets or sets the name of the icon in the specified language.
        /// This is used for display purposes and must match the resource entries.
        /// </summary>
        public string Name { get; set; }

        #endregion
        #region constructor

        /// <summary>
        /// Initializes a new instance of the class with the specified language and name.
        /// </summary>
        /// <param name="language">Translate </param>
        /// <param name="name">Translate name</param>
        public Translation(string language, string name)
        {
            Language = language;
            Name = name;
        }
        #endregion
    }
}
