#pragma warning disable CS1591 // remove warning

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20251110145557_AddTemperatureSensorSetupTable")]
    partial class AddTemperatureSensorSetupTable
    {
    }
}
#pragma warning restore CS1591
