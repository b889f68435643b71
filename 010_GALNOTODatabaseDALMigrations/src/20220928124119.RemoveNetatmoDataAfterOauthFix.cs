using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

#nullable disable

#pragma warning disable IDE1006

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]

    [Migration("20220928124119_RemoveNetatmoDataAfterOauthFix")]

    public partial class RemoveNetatmoDataAfterOauthFix : Migration
    {
    }
}
