using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(Models.YouviEntities))]
    [Migration("20240213075836_AddedTextIcon")]
    public partial class AddedTextIcon : Migration
    {
    }
}
