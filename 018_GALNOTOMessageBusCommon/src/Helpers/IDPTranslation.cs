namespace GALNOTO.MessageBus.Common.Helpers
{
    /// <summary>
    /// Stand-in for the obfuscator's constant table behind these names, which is not available: it
    /// decodes nothing, each constant is its own key.
    /// </summary>
    internal static class IDPTranslation
    {
        internal const string CULTURE_ABU_DHABI = nameof(CULTURE_ABU_DHABI);
        internal const string CULTURE_CUSTOM = nameof(CULTURE_CUSTOM);
        internal const string CULTURE_CURACAO = nameof(CULTURE_CURACAO);
        internal const string CULTURE_PERU = nameof(CULTURE_PERU);
        internal const string CULTURE_DEFAULT = nameof(CULTURE_DEFAULT);
        internal const string CULTURE_SRI_LANKA = nameof(CULTURE_SRI_LANKA);
        internal const string CULTURE_MALAYSIA = nameof(CULTURE_MALAYSIA);
        internal const string CULTURE_PARAGUAY = nameof(CULTURE_PARAGUAY);
    }
}
