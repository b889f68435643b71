using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;


#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// The Migration id's timestamp prefix sets its order; DbContext binds it to YouviEntities
    /// migrations.
    /// </summary>
    [DbContext(typeof(YouviEntities))]
    [Migration("20251103091825_AddedIconsForSlidingDoorAndPatioDoor")]
    public partial class AddedIconsForSlidingDoorAndPatioDoor : Migration
    {
    }
}
