#pragma warning disable
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class MigrateOldPushButtons : Migration
    {
    }
}
#pragma warning restore
