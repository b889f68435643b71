using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

    using global::GALNOTO.Database.DAL;
    using global::GALNOTO.Database.DAL.Models;

    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20210427143042_AddEndPointTraceEntryIDToButtonPressed")]
    public partial class AddEndPointTraceEntryIDToButtonPressed : Migration
    {
    }
}
