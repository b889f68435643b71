using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class Initial : Migration
    {
    }
}
