using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
	/// <inheritdoc />
	[DbContext(typeof(GalnotoEntities))]
	[Migration("20230629063901_AddIconTypes")]
	public partial class AddIconTypes:Migration
	{
		/// <inheritdoc />
		protected override void BuildTargetModel(ModelBuilder modelBuilder)
		{
		}
	}
}
