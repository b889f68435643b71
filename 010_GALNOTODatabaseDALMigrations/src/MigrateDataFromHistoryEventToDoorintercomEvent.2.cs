using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230210084655_MigrateDataFromHistoryEventToDoorintercomEvent")]
    public partial class MigrateDataFromHistoryEventToDoorintercomEvent : Migration
    {
    }
}
