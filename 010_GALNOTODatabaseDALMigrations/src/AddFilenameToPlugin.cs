using Microsoft.EntityFrameworkCore.Metadata;

using Pomelo.EntityFrameworkCore.MySql.Scaffolding.Internal;

using TaldaLor.Interface.Model;
using GALNOTO.Database.DAL.Models;

using GALNOTO.Database.DAL.Migrations;
using GALNOTO.Database.DAL;

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddFilenameToPlugin : Migration
    {
    }
}
