using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using MySqlConnector;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE0300:Simplify collection initialization", Justification = "Generated code.")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE0305:Simplify collection initialization", Justification = "Generated code.")]
    [DbContext(typeof(YouviEntities))]
    [Migration("20220614114243_AddedYouviEventHistory")]
    public partial class AddedYouviEventHistory : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
        }
    }
}
