using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;
using GALNOTO.Database.DAL.Helpers;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20250707140706_AddedIconsForWebWidgetDevice")]
    public partial class AddedIconsForWebWidgetDevice : Migration
    {
    }
}
