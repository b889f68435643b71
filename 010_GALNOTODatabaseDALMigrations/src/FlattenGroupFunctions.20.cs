using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// Migrations apply in order of this id's timestamp prefix, so this one runs before later role
    /// changes.
    /// </summary>
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20220624113915_AddFlattenRoles")]
    public partial class FlattenGroupFunctions : Migration
    {
    }
}
