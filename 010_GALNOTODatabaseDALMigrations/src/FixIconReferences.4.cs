using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(GALNOTO.Database.DAL.Models.YouviEntities))]
    [Migration("20200703090505_FixIconReferences")]
    public partial class FixIconReferences : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
    }
}
