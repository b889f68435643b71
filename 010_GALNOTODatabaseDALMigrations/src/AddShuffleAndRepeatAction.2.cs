#nullable disable
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(Models.GalnotoEntities))]
    [Migration("20211014092548_AddShuffleAndRepeatAction")]
    public partial class AddShuffleAndRepeatAction : Migration
    {
    }
}
