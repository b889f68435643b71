namespace GALNOTO.MessageBus.Common.Models.Project
{
    /// <summary>
    /// Defines the <see cref="FunctionBuildingPartModel" />.
    /// </summary>
    public class FunctionBuildingPartModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FunctionBuildingPartModel"/> class.
        /// </summary>
        /// <param name="buildingPart">The buildingPart<see cref="BuildingPartDTO"/>.</param>
        /// <param name="function">The function<see cref="FunctionDTO"/>.</param>
        public FunctionBuildingPartModel(BuildingPartDTO buildingPart, FunctionDTO function)
        {
            // Stored without a null check, so either value may be null and readers must handle
            // that.
            BuildingPart = buildingPart;
            // The function is held by reference, not copied; changes to it affect every holder of
            // the same instance.
            Function = function;
        }

        /// <summary>
        /// Gets or sets the BuildingPart.
        /// </summary>
        public BuildingPartDTO BuildingPart { get; set; }

        /// <summary>
        /// Gets or sets the Function.
        /// </summary>
        public FunctionDTO Function { get; set; }
    }
}
