using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20251103091825_AddedIconsForSlidingDoorAndPatioDoor")]
    public partial class AddedIconsForSlidingDoorAndPatioDoor : Migration
    {
    }
}
