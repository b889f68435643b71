using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable
#pragma warning disable 219, 612, 618, SYSLIB0051
namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20250717100939_AddedSaltToShlWebWidgetSetupTable")]
    public partial class AddedSaltToShlWebWidgetSetupTable : Migration
    {
    }
}
#pragma warning restore 219, 612, 618
