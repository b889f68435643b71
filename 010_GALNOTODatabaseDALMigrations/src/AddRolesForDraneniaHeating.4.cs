using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220914120723_AddRolesForDraneniaHeating")]
    public partial class AddRolesForDraneniaHeating : Migration
    {
    }
}
