using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// EF Core applies migrations in order of this ID, and only to YouviEntities.
    /// </summary>
    [DbContext(typeof(YouviEntities))]
    [Migration("20240227074701_AddedNumericHistoryData")]
    public partial class AddedNumericHistoryData : Migration
    {
    }
}
