using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
	[DbContext(typeof(GalnotoEntities))]
	[Migration("20201102084353_AddPluginInformationTable")]
	public partial class AddPluginInformationTable : Migration
	{
	}
}
