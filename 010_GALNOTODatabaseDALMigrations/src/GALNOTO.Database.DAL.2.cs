using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(YouviEntities))]
    [Microsoft.EntityFrameworkCore.Migrations.Migration("20240215154714_AddShlOrderState")]
    public partial class AddShlOrderState : Migration
    {
    }
}
