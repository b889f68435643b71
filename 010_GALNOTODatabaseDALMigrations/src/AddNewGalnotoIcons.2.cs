using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GALNOTO.Database.DAL.Models.GalnotoEntities))]
    [Migration("20250204213542_AddNewGalnotoIcons")]
    public partial class AddNewGalnotoIcons : Migration
    {
    }
}
