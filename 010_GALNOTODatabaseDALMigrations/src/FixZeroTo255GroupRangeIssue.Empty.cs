#pragma warning disable MES0008
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class FixZeroTo255GroupRangeIssue : Migration
    {
    }
}
#pragma warning restore MES0008
