using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [global::Microsoft.EntityFrameworkCore.Infrastructure.DbContextAttribute(typeof(global::GALNOTO.Database.DAL.Models.YouviEntities))]
    [global::Microsoft.EntityFrameworkCore.Migrations.MigrationAttribute("20200827074200_CharacterSetCollationUpdate")]
    public partial class CharacterSetCollationUpdate : Migration
    {
    }
}
