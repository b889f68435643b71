using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(Models.GalnotoEntities))]
    [Migration("20240930135620_AddShlVentilationDeviceSetup")]
    public partial class AddShlVentilationDeviceSetup : Migration
    {
    }
}
