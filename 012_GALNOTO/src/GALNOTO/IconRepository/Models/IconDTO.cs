using System.Collections.Generic;

namespace GALNOTO.IconRepository.Models
{
    /// <summary>
    /// IconDTO describes the data transfer object of an icon.
    /// </summary>
    public class IconDTO
    {
        #region properties

        /// <summary>
        /// Gets or sets the identifier of the icon.
        /// Defines the ID of the icon in the database.
        /// </summary>
        public int IconId { get; set; } = default!;

        /// <summary>
        /// Gets or sets the resource name of the icon.
        /// This is used to identify the icon in the resource files.
        /// </summary>
        public string ResourceId { get; set; } = default!;

        /// <summary>
        /// Gets or sets a value indicating whether this icon is the default icon.
        /// The default icon is used when no icon is specified.
        /// </summary>
        public bool IsDefault { get; set; } = default!;

        /// <summary>
        /// Gets or sets the relative icon link to a bright-themed icon.
        /// This is used to display the icon in bright themes.
        /// </summary>
        public string LightThemeIconLink { get; set; } = default!;

        /// <summary>
        /// Gets or sets the relative icon link to a dark-themed icon.
        /// This is used to display the icon in dark themes.
        /// </summary>
        public string DarkThemeIconLink { get; set; } = default!;

        /// <summary>
        /// Gets or sets the relative icon link to a red-themed icon.
        /// This is used to display the icon in red-themed contexts, such as error indications.
        /// </summary>
        public string RedIconLink { get; set; } = default!;

        /// <summary>
        /// Gets or sets the thumbnail link for the icon.
        /// This is used to refer to the relative icon thumbnail link.
        /// </summary>
        public string ThumbnailLink { get; set; } = default!;

        /// <summary>
        /// Gets or sets the translations of the icon name for different languages.
        /// </summary>
        public List<Translation> IconTranslations { get; set; } = default!;

        /// <summary>
        /// Gets or sets the category of the icon.
        /// This allows grouping icons into categories for better organization.
        /// </summary>
        public CategoryDTO Category { get; set; } = default!;

        /// <summary>
        /// Gets or sets the type of the icon.
        /// This indicates the type of icon, which can be used to differentiate between different types of icons.
        /// </summary>
        public int IconType { get; set; }

        #endregion

        #region constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="IconDTO"/> class.
        /// This constructor is used to create a new icon object with all its properties.
        /// It is useful when you want to create an icon with its own links and translations.
        /// </summary>
        /// <param name="id">Icon ID in database</param>
        /// <param name="resourceId">Is the name in resource</param>
        /// <param name="isDefault">Is the resource a default icon</param>
        /// <param name="lightIconLink">Links to a light theme icon</param>
        /// <param name="darkIconLink">Links to a dark theme icon</param>
        /// <param name="redIconLink">Links to a red theme icon</param>
        /// <param name="thumbnailLink">Links to a Thumbnail</param>
        /// <param name="iconTranslations">Icon in text (localized)</param>
        /// <param name="category">Which category has this function</param>
        /// <param name="iconType">Icon type</param>
        public IconDTO(int id, string resourceId, bool isDefault, string lightIconLink, string darkIconLink, string redIconLink, string thumbnailLink, List<Translation> iconTranslations, CategoryDTO category, int iconType)
        {
            IconId = id;
            ResourceId = resourceId;
            IsDefault = isDefault;
            LightThemeIconLink = lightIconLink;
            DarkThemeIconLink = darkIconLink;
            RedIconLink = redIconLink;
            ThumbnailLink = thumbnailLink;
            IconTranslations = iconTranslations;
            Category = category;
            IconType = iconType;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IconDTO"/> class.
        /// This constructor is used to set the identifier of the icon.
        /// It is useful for creating icon objects without specifying all properties.
        /// </summary>
        /// <param name="iconId">Icon ID in database</param>
        public IconDTO(int iconId)
        {
            IconId = iconId;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IconDTO"/> class.
        /// </summary>
        public IconDTO()
        {
        }
        #endregion
    }
}
