using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230927092001_AddedUserManagementChanges")]
    public partial class AddedUserManagementChanges : Migration
    {
    }
}
