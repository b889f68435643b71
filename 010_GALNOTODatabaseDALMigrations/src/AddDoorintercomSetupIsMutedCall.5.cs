using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContextAttribute(typeof(GalnotoEntities))]
    [Migration("20230302133641_AddDoorintercomSetupIsMutedCall")]
    public partial class AddDoorintercomSetupIsMutedCall : Migration
    {
    }
}
