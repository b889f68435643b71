#pragma warning disable CS1591
namespace GALNOTO.Database.DAL.Migrations
{
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    using GALNOTO.Database.DAL.Models;

    [DbContext(typeof(YouviEntities))]
    [Migration("20201118095109_FixZeroTo255GroupRangeIssue")]
    public partial class FixZeroTo255GroupRangeIssue : Migration
    {
    }
}
#pragma warning restore CS1591
