using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;

namespace GALNOTO.Database.DAL.Migrations
{
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(YouviEntities))]
    [Microsoft.EntityFrameworkCore.Migrations.Migration("20240102142601_AddShlLog")]
    public partial class AddShlLog : Migration
    {
    }
}
