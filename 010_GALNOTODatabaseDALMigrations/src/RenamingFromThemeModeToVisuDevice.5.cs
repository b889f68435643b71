using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;
#nullable disable
namespace GALNOTO.Database.DAL.Migrations;
[Migration("20200427110101_RenamingFromThemeModeToVisuDevice")]
[DbContext(typeof(YouviEntities))]
public partial class RenamingFromThemeModeToVisuDevice : Migration
{

}
