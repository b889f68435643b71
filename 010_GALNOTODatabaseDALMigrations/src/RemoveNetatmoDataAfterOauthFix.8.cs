#nullable disable
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    using System.Runtime.CompilerServices;
    using global::System;
    using global::GALNOTO.Database.DAL.Models;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;

    [DbContext(typeof(GalnotoEntities))]
    [Migration("20220928124119_RemoveNetatmoDataAfterOauthFix")]
    public partial class RemoveNetatmoDataAfterOauthFix : Migration
    {
    }
}
