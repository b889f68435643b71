// Stand-in for the TaldaLor.ETS library, which is not available: only the members this code calls.
namespace TaldaLor.ETS.Project.Import
{
    /// <summary>Types of an ETS building part (the Type attribute of a Space / BuildingPart), as the project file writes them.</summary>
    public static class Typen
    {
        public const string Building = "Building";
        public const string BuildingPart = "BuildingPart";
        public const string Floor = "Floor";
        public const string Room = "Room";
        public const string Story = "Story";
        public const string Teilnutzung = "Teilnutzung";
        public const string DistributionBoard = "DistributionBoard";
    }
}
