using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(Models.YouviEntities))]
    [Migration("20250707140706_AddedIconsForWebWidgetDevice")]
    public partial class AddedIconsForWebWidgetDevice : Migration
    {
    }
}
