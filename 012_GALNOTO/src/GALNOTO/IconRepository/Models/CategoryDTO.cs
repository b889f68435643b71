using System.Collections.Generic;

namespace GALNOTO.IconRepository.Models
{
    /// <summary>
    /// CategoryDTO describes the data transfer object of an icon category.
    /// </summary>
    public class CategoryDTO
    {
        #region properties

        /// <summary>
        /// Gets or sets the identifier of the category.
        /// Defines the ID of the category in the database.
        /// </summary>
        public int Id { get; set; } = default!;

        /// <summary>
        /// Gets or sets a value indicating whether this category is the default category.
        /// </summary>
        public bool IsDefault { get; set; } = default!;

        /// <summary>
        /// Gets or sets the resource name of the category.
        /// This is used to identify the category in the resource files.
        /// </summary>
        public string ResourceId { get; set; } = default!;

        /// <summary>
        /// Gets or sets the translations of the category name for different languages.
        /// </summary>
        public List<Translation> CategoryTranslations { get; set; } = default!;

        /// <summary>
        /// Gets or sets the type of the category.
        /// </summary>
        public int CategoryType { get; set; }
        #endregion

        #region constructor

        /// <summary>
        /// Initializes a new instance of the CategoryDTO class with all its properties.
        /// </summary>
        /// <param name="id">Category ID in database</param>
        /// <param name="isDefault">Is a default category</param>
        /// <param name="resourceName">Is the reference to the resource key</param>
        /// <param name="categoryTranslations">Language specific texts</param>
        /// <param name="categoryType">Category id</param>
        public CategoryDTO(int id, bool isDefault, string resourceName, List<Translation> categoryTranslations, int categoryType)
        {
            Id = id;
            IsDefault = isDefault;
            ResourceId = resourceName;
            CategoryTranslations = categoryTranslations;
            CategoryType = categoryType;
        }

        /// <summary>
        /// Initializes a new instance of the CategoryDTO class.
        /// This constructor is used to set the name of the category.
        /// It is useful for creating category objects without specifying all properties.
        /// </summary>
        /// <param name="id">Category ID in database</param>
        /// <param name="isDefault">Is a default category</param>
        /// <param name="name">Is the reference to the resource key</param>
        /// <param name="categoryType">Category type</param>
        public CategoryDTO(int id, bool isDefault, string name, int categoryType)
        {
            Id = id;
            IsDefault = isDefault;
            ResourceId = name;
            CategoryType = categoryType;
        }

        /// <summary>
        /// Initializes a new instance of the CategoryDTO class.
        /// </summary>
        /// <param name="id">Category ID in database</param>
        public CategoryDTO(int id)
        {
            Id = id;
        }

        /// <summary>
        /// Initializes a new instance of the CategoryDTO class.
        /// </summary>
        public CategoryDTO()
        {
        }

        #endregion
    }
}
