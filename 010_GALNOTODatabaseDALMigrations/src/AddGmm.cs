using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext (typeof (YouviEntities))]
    [Migration ("20211103082932_AddGmm")]
    public partial class AddGmm : Migration
    {
    }
}
