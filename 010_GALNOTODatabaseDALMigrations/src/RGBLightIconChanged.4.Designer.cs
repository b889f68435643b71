using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [global::Microsoft.EntityFrameworkCore.Migrations.Migration("20231220095414_RGBLightIconChanged")]
    public partial class RGBLightIconChanged : Migration
    {
    }
}
