/*
 * Data object for a module's latest published version, with a ToString that renders each field on
 * its own labeled line.
 */
using System;
using System.Collections.Generic;

namespace GALNOTO.REST.Service.Models.YouiviModules;

public class LatestVersionDTO
{
    public int Id { get; set; }
    public int YouviModuleId { get; set; }
    public string Version { get; set; }
    public string Description { get; set; }
    public DateTime DatePublished { get; set; }
    public string ProductReleaseStatus { get; set; }
    public List<string> CompatibleYouviVersions { get; set; }
    public bool NewerVersionIncompatible { get; set; }
    public string MinimumWindowsVersion { get; set; }

    public override string ToString()
    {
        // The raw string literal keeps its line breaks, and the indentation of its closing quotes
        // is stripped from every line. An unset DatePublished (the DateTime default) prints as
        // N/A, not 0001-01-01, and any other date prints as yyyy-MM-dd. A null
        // CompatibleYouviVersions is swapped for an empty list because string.Join would throw on
        // null.
        return $"""
                LatestVersionDTO:
                Id: {Id}
                YouviModuleId: {YouviModuleId}
                Version: {Version}
                Description: {Description}
                DatePublished: {(DatePublished != default ? DatePublished.ToString("yyyy-MM-dd") : "N/A")}
                ProductReleaseStatus: {ProductReleaseStatus}
                CompatibleYouviVersions: {string.Join(", ", CompatibleYouviVersions ?? new List<string>())}
                NewerVersionIncompatible: {NewerVersionIncompatible}
                MinimumWindowsVersion: {MinimumWindowsVersion}
                """;
    }
}
