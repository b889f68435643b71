using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class EditDatapiontRoles : Migration
    {
    }
}
