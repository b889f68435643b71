using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using System.Runtime.CompilerServices;
using GALNOTO.Database.DAL.Models;
using GALNOTO.Database.DAL.Properties;
namespace GALNOTO.Database.DAL.Migrations;

[DbContext(typeof(YouviEntities))]
[Migration("20200324073819_Migrate_3_1_19_Data")]
public partial class Migrate_3_1_19_Data : Migration
{
}
