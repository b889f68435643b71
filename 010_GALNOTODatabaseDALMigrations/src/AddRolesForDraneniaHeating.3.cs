using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(Models.YouviEntities))]
    [Migration("20220914120723_AddRolesForDraneniaHeating")]
    public partial class AddRolesForDraneniaHeating : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
    }
}
