using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
	[DbContext(typeof(GalnotoEntities))]
	[Migration("20200703090239_AddIconInformationTable")]
	public partial class AddIconInformationTable : Migration
	{
	}
}
