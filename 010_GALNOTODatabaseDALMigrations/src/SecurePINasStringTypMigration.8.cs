using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20240215163359_SecurePINasStringTypMigration")]
    /// <inheritdoc />
    public partial class SecurePINasStringTypMigration : Migration
    {
    }
}
