using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230908130657_AddHvacContrModeDeviceAction")]
    public partial class AddHvacContrModeDeviceAction : Migration
    {
    }
}
