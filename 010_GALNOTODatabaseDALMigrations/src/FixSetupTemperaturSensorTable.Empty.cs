using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
#pragma warning disable CS0618, CS0612, CS0809
    public partial class FixSetupTemperaturSensorTable : Migration
    {

    }
}
