namespace GALNOTO.IconRepository
{
    /// <summary>Folder names of the icon repository below its root folder.</summary>
    public static class StorageDirectories
    {
        public const string IconRepositoryName = "IconRepository";
        public const string CustomIconName = "CustomIcons";
        public const string PredefinedIconName = "PredefinedIcons";
        public const string BackgroundImagesName = "BackgroundImages";
        public const string ThumbnailsName = "Thumbnails";
        public const string IconRepositorySourceName = "Sources";
        public const string IconRepositorySourceLightModeName = "SourcesLight";
        public const string IconRepositorySourceDarkModeName = "SourcesDark";
    }

    /// <summary>Variant names and file extensions of the stored icons.</summary>
    public static class VariantContants
    {
        public const string iconPath = "IconRepository";
        /// <summary>End of the name of an icon type's zip: &lt;type&gt;_icons.zip, as IconController names it when missing.</summary>
        public const string zipExtension = "_icons.zip";
        public const string Predefined_icon_dark = ".svg";
        public const string Custom_icon_thumbnail = ".jpg";
        public const string predefinedThumbnail = "thumbnail";
        public const string ThumbnailDash = "-thumbnail";
    }

    /// <summary>Size limits for background images and thumbnails.</summary>
    public static class ImageConstants
    {
        public const int MaxBackgroundWidthHeightPixel = 1920;
        public const int MaxBackgroundSizeKb = 1920;
        public const int HeightWidthThumbnail = 256;
    }

    /// <summary>Where an icon is stored: shipped with the program or uploaded.</summary>
    public static class StorageType
    {
        public const string IconRepository = "IconRepository";
        public const string Custom = "Custom";
    }

    /// <summary>Colour variants of an icon.</summary>
    public enum EIconGroup
    {
        Predefined_icon_light,
        Predefined_icon_dark,
        Custom_icon
    }

    /// <summary>Error texts of the image helper.</summary>
    internal static class Resources
    {
        internal const string ErrorLoadingImageBitmap = "Could not load image bitmap: ";
        internal const string ErrorResizeImageFailed = "Resizing the image failed.";
        internal const string ErrorImageHandling = "Error while handling the image: ";
        internal const string ErrorCreatingThumbnail = "Could not read image for resizing: ";
        internal const string ErrorImageResizeIfToLargeFailed = "Resizing the too large image failed: ";
        internal const string ErrorWhileCreatingThumbnail = "Error while creating the thumbnail.";
        internal const string ErrorCreatingFileOnFolder = "Error while creating the file in the folder.";
    }
}
