using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20260111074026_FixSetupTemperaturSensorTable")]
    public partial class FixSetupTemperaturSensorTable : Migration
    {
    }
}
