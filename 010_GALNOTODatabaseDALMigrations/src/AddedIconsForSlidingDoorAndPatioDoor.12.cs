namespace GALNOTO.Database.DAL.Migrations
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;

    [DbContext(typeof(GALNOTO.Database.DAL.Models.GalnotoEntities))]
    [Migration("20251103091825_AddedIconsForSlidingDoorAndPatioDoor")]
    public partial class AddedIconsForSlidingDoorAndPatioDoor : Migration
    {
    }
}
