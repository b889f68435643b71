using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;
namespace GALNOTO.Database.DAL.Migrations;
[DbContext(typeof(YouviEntities))]
[Migration("20230629063901_AddIconTypes")]
public partial class AddIconTypes : Migration {
}
