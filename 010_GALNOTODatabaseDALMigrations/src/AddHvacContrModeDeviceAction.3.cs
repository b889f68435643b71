using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using TaldaLor.API.Model;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230908130657_AddHvacContrModeDeviceAction")]
    /// <inheritdoc />
    public partial class AddHvacContrModeDeviceAction : Migration
    {
    }
}
