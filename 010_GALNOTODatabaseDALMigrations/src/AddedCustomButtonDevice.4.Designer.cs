using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [global::Microsoft.EntityFrameworkCore.Infrastructure.DbContextAttribute(typeof(global::GALNOTO.Database.DAL.Models.YouviEntities))]
    [global::Microsoft.EntityFrameworkCore.Migrations.MigrationAttribute("20220713125017_AddedCustomButtonDevice")]
    public partial class AddedCustomButtonDevice : global::Microsoft.EntityFrameworkCore.Migrations.Migration
    {
    }
}
