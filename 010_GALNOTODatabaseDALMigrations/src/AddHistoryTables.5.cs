using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GALNOTO.Database.DAL.Models.YouviEntities))]
    [Migration("20200714064101_AddHistoryTables")]
    public partial class AddHistoryTables : Migration
    {
    }
}
