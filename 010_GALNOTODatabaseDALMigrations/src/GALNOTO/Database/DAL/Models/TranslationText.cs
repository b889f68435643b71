namespace GALNOTO.Database.DAL.Models {
    public partial class YouviEntities {
    }

    /// <summary>
    /// Translationstable for all languages in the system
    /// Only for own Databasedatas - therest is implemented in
    /// the .resx files
    /// </summary>
    public partial class TranslationText {
    }
}
