using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Storage;

namespace GALNOTO.Database.DAL.Migrations
{
	public partial class MigrateOldPushButtons : Migration
	{
	}
}
