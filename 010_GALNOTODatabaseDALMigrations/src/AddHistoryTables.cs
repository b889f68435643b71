using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
using MySqlConnector;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddHistoryTables : Migration
    {}
}
