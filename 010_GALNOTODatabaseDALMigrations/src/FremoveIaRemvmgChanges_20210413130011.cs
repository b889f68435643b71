using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210413075007_FremoveIaRemvmgChanges-20210413130011")]
    public partial class FremoveIaRemvmgChanges_20210413130011 : Migration
    {
    }
}
