using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
// ReSharper disable InconsistentNaming
// ReSharper disable UnusedMember.Global

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// Handles the migration for FlattenGroupFunctions.
    /// </summary>
    [DbContext(typeof(YouviEntities))]
    [Migration("20200522120020_FlattenGroupFunctions")]
    public partial class FlattenGroupFunctions : Migration
    {
    }
}
