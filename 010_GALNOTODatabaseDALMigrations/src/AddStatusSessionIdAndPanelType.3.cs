using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
	[DbContext(typeof(GalnotoEntities))]
	[Migration("20211014065811_AddStatusSessionIdAndPanelType")]
	public partial class AddStatusSessionIdAndPanelType : Migration
	{
	}
}
