#pragma warning disable 1591
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Storage;
using System.Resources;
using GALNOTO.Database.DAL.Models;

#nullable disable

// ReSharper disable InconsistentNaming
// ReSharper disable RedundantNameQualifier
namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20221124125039_MigrateDoorintercomData")]
    public partial class MigrateDoorintercomData : Migration
    {
    }
}
#pragma warning restore 1591
