/*
 * Defines an exception that carries only a Guid, stored on it for the code that catches it. The
 * type and its only constructor are internal, so instances can be created only inside this
 * assembly, and the constructor cannot run without a Guid. No message is passed to the base class,
 * so Message shows the default text that Exception builds from the type name.
 */
namespace GALNOTO.REST.Service.Models.Exceptions;

// Suppresses analyzer rules about missing public and parameterless constructors and about
// serialization, because the only constructor is internal and takes a Guid.
[System.Diagnostics.CodeAnalysis.SuppressMessage("Sonar Roslyn",
                                                 "S3442:Der Konstruktor \"DuplicateDeviceException()\" sollte öffentlich sein.",
                                                 Justification = "Technologie")]
[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design",
                                                 "CA1032:Fehlende private Standardkonstruktoren",
                                                 Justification = "Technologie")]
[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design",
                                                 "CA1064:Fehlende öffentliche Standardkonstruktoren",
                                                 Justification = "Technologie")]
[System.Diagnostics.CodeAnalysis.SuppressMessage("Sonar Roslyn",
                                                 "S4070:Diesen nicht kompatiblen Methoden/Eigenschaften zufolge dürfen SerializableAttribute keine gültigen Attribute sein.",
                                                 Justification = "Technologie")]
[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design",
                                                 "CA1032:Fehlende private Standardkonstruktoren",
                                                 Justification = "Technologie")]
[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design",
                                                 "CA1064:Fehlende öffentliche Standardkonstruktoren",
                                                 Justification = "Technologie")]
internal class DuplicateDeviceException : Exception
{
    /// <summary>
    /// Konstruktor, der es ermöglicht eine Guid-Info einem View-Instanz-Controller zu übergeben
    /// </summary>
    /// <param name="guid">Guid, die von einem View-Instanz-Controller bereit gestellt werden kann, z.B. die zugehörige Knx-Device</param>
    internal DuplicateDeviceException(Guid guid)
    {
        // Stores the value as given: Guid is a value type, so no null check applies, and
        // Guid.Empty is accepted.
        this.Guid = guid;
    }

    // The setter is internal as well, so code in this assembly can still change the value after
    // construction.
    internal Guid Guid { get; set; }
}
