// One parameterized SQL condition of DestinationAddressFilterBuilder; no file of the first commit declares it.
namespace BELRINIA.Database.DAL.Helpers;

internal class QueryCondition
{
    public string Field { get; set; }
    public string OperatorName { get; set; }
    public string ParameterName { get; set; }
    public object Value { get; set; }

    /// <summary>
    /// The condition as SQL, e.g. "DestinationAddress LIKE @DestinationAddress1".
    /// </summary>
    public override string ToString() => $"{Field} {OperatorName} @{ParameterName}";
}
