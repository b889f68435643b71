using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

    using Pomelo.EntityFrameworkCore.MySql.Scaffolding.Internal;

    using global::GALNOTO.Database.DAL.Models;
    /// <inheritdoc />
    /// <summary> add plugin and panelplugin table </summary>
    [DbContext(typeof(YouviEntities))]
    [Migration("20211110094651_AddFilenameToPlugin")]
    public partial class AddFilenameToPlugin : Migration
    {
    }
}
