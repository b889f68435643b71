using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext (typeof (YouviEntities))]
    [Migration ("20211202095248_AddControlPanelType")]
    public partial class AddControlPanelType : Migration
    {
    }
}
