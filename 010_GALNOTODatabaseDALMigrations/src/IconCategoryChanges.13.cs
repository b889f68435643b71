using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;
using TaldaLor.API;
using Microsoft.EntityFrameworkCore.Design;
using TaldaLor.Common;

#nullable disable

#pragma warning disable CS8632

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20260218134837_IconCategoryChanges")]
    public partial class IconCategoryChanges : Migration
    {
    }
}
