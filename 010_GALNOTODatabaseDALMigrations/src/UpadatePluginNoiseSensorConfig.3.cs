using System.Diagnostics.CodeAnalysis;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    [Migration("20220303083338_UpadatePluginNoiseSensorConfig")]
    public partial class UpadatePluginNoiseSensorConfig : Migration
    {
    }
}
