#region

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#endregion

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230210084655_MigrateDataFromHistoryEventToDoorintercomEvent")]
    public partial class MigrateDataFromHistoryEventToDoorintercomEvent : Migration
    {
    }
}
