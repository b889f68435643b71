using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;
namespace GALNOTO.Database.DAL.Migrations
{
	[DbContext(typeof(YouviEntities))]
	[Migration("20230915132400_AddedDefaultBackgroundImages")]
	public partial class AddedDefaultBackgroundImages : Migration
	{
	}
}
