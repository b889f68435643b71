#pragma warning disable 1591

namespace GALNOTO.Database.DAL.Migrations
{
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Microsoft.EntityFrameworkCore.Migrations.Internal;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

    using GALNOTO.Database.DAL.Helpers;
    using GALNOTO.Database.DAL.Models;

    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20220713125017_AddedCustomButtonDevice")]
    public partial class AddedCustomButtonDevice : Migration
    {
    }
}

#pragma warning restore 1591
