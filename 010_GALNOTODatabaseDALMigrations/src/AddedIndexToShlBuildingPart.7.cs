using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(YouviEntities))]
    [Migration("20240103154414_AddedIndexToShlBuildingPart")]
    public partial class AddedIndexToShlBuildingPart : Migration
    {

    }
}
