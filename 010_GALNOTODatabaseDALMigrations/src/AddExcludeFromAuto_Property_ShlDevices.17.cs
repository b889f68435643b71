using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20240731150524_AddExcludeFromAuto_Property_ShlDevices")]
    public partial class AddExcludeFromAuto_Property_ShlDevices : Migration
    { }
}
