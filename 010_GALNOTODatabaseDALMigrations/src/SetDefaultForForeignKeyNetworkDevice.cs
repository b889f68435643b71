using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// set DefaultValue for foreignkey in shl_network device (again)
    /// </summary>
    public partial class SetDefaultForForeignKeyNetworkDevice : Migration
    {
    }
}
