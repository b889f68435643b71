using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedSaltToShlWebWidgetSetupTable : Migration
    {
        
    }
}
