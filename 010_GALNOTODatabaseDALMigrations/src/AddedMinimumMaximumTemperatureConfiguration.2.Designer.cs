using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

#pragma warning disable CS8602, CS8629

// ReSharper disable once CheckNamespace
namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20250619225213_AddedMinimumMaximumTemperatureConfiguration")]
    public partial class AddedMinimumMaximumTemperatureConfiguration : Migration
    {
    }
}
