using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(Models.YouviEntities))]
    [Migration("20231024111907_AddedRefreshTokenToUserTable")]
    public partial class AddedRefreshTokenToUserTable : Migration
    {
    }
}
