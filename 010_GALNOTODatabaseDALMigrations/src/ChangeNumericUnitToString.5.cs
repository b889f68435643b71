using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// Change the DataType of NumericUnit from int? to string
    /// </summary>
    public partial class ChangeNumericUnitToString : Migration
    {
    }
}
