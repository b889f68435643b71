/*
 * Holds an id, language, name and release key for one user's settings.
 */
using System;

namespace TaldaLor.SystemConfiguration.App.Models
{
    internal class YouviUserSettings
    {
        public Guid YouviId { get; set; }
        public string Language { get; set; }
        public string YouviName { get; set; }
        public Guid ReleaseKey { get; set; }
    }
}
