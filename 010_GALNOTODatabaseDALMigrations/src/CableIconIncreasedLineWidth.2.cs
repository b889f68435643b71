using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;
#nullable disable
namespace GALNOTO.Database.DAL.Migrations
{
	/// <summary>
	/// Cable icon increased line width
	/// </summary>
	[DbContext(typeof(YouviEntities))]
	[Migration("20210421114214_CableIconIncreasedLineWidth")]
	public partial class CableIconIncreasedLineWidth :
		Microsoft.EntityFrameworkCore.Migrations.Migration
	{
	}
}
