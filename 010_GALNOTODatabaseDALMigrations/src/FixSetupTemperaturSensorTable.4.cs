using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations;

[DbContext(typeof(GalnotoEntities))]
[Migration("20260111074026_FixSetupTemperaturSensorTable")]
public partial class FixSetupTemperaturSensorTable : Migration
{
    [Serializable]
    private sealed partial class qv
    {
    }
}
