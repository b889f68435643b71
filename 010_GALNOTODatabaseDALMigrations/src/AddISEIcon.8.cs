#nullable disable

using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations;

[DbContextAttribute(typeof(GalnotoEntities))]
[MigrationAttribute("20230508085223_AddISEIcon")]
public partial class AddISEIcon : Migration
{
}
