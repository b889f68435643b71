using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(YouviEntities))]
    [Microsoft.EntityFrameworkCore.Migrations.Migration("20221124124625_AddSipAccountSetup")]
    /// <inheritdoc />
    public partial class AddSipAccountSetup : Migration
    {
    }
}
