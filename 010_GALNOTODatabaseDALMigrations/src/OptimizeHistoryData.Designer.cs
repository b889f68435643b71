using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
	[DbContext(typeof(GalnotoEntities))]
	[Migration("20231204152148_OptimizeHistoryData")]
	/// <inheritdoc />
	public partial class OptimizeHistoryData : Migration
	{
	}
}
