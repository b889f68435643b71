using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(Models.YouviEntities))]
    [Migration("20230403074856_ISEDeviceRulesAndType")]
    public partial class ISEDeviceRulesAndType : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
    }
}
