using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220928124119_RemoveNetatmoDataAfterOauthFix")]
    public partial class RemoveNetatmoDataAfterOauthFix : Migration
    {
    }
}
