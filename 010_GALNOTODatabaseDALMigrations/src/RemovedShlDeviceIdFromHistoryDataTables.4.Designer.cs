namespace GALNOTO.Database.DAL.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;

/// <inheritdoc />
[DbContext(typeof(YouviEntities))]
[Migration("20230621083835_RemovedShlDeviceIdFromHistoryDataTables")]
public partial class RemovedShlDeviceIdFromHistoryDataTables : Migration
{

}
