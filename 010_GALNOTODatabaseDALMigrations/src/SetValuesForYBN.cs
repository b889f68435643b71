using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary> 
    /// update query for extisting devices
    /// </summary>
    public partial class SetValuesForYBN : Migration
    {
    }
}
