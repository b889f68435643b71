/*
 * An icon has an id, resource name, category and type, plus light, dark and red resource paths.
 * Which constructor is used decides whether the paths are filled.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer
{
    public class Icon
    {
        /// <summary>
        /// Set in two constructors; its value is read only when the resource-name constructor picks
        /// paths for a non-default icon type.
        /// </summary>
        private readonly string backgroundImagesPath = "register:background_images";
        public int Id { get; set; }
        public string LightPath { get; }

        public string DarkPath { get; }
        public string RedPath { get; }
        public string ResourceName { get; set; }

        public bool IsDefaultIcon { get; set; }
        public IconCategory Category { get; set; }
        public EIconType Type { get; set; }

        public Icon(int id, string lightPath, string darkPath, string redPath, string resourceName, bool isDefaultIcon, IconCategory category, EIconType type)
        {
            Id = id;
            LightPath = lightPath;
            DarkPath = darkPath;
            RedPath = redPath;
            ResourceName = resourceName;
            IsDefaultIcon = isDefaultIcon;
            Category = category;
            Type = type;
        }
        /// <summary>
        /// Default-type icons get separate light, dark and red path keys. Any other type uses the
        /// background images path for all three. Id stays 0 and IsDefaultIcon is false.
        /// </summary>
        public Icon(string resourceName, IconCategory category, EIconType type)
        {
            backgroundImagesPath = "register:background_images";
            LightPath = type == EIconType.Default ? "register:Icons_Light" : backgroundImagesPath;
            DarkPath = type == EIconType.Default ? "register:Icons_Dark" : backgroundImagesPath;
            RedPath = type == EIconType.Default ? "register:Icons_Red" : backgroundImagesPath;
            ResourceName = resourceName;
            IsDefaultIcon = false;
            Category = category;
            Type = type;
        }

        /// <summary>
        /// The three paths stay null, and Type keeps its enum default.
        /// </summary>
        public Icon(int id, string resourceName, IconCategory category)
        {
            backgroundImagesPath = "register:Background_Images";
            Id = id;
            ResourceName = resourceName;
            Category = category;
        }
    }
}
