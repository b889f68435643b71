using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedLogicStateButton : Migration
    {
    }
}
