using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext (typeof (YouviEntities))]
    [Migration ("20211021081700_AddGroup")]
    public partial class AddGroup : Migration
    {
    }
}
