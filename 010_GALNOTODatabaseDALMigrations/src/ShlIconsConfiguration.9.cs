using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

// GALNOTO.Database.DAL.Migrations.ShlIconsConfiguration
namespace GALNOTO.Database.DAL.Migrations
{
	[DbContext(typeof(GalnotoEntities))]
	[Migration("20201027144507_ShlIconsConfiguration")]
	public partial class ShlIconsConfiguration : Migration
	{
	}
}
