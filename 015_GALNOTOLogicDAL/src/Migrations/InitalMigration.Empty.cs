using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;

namespace GALNOTO.Logic.DAL.Migrations
{
    public partial class InitalMigration : Migration
    {
    }
}
