using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations;

/// <inheritdoc />
[DbContext(typeof(YouviEntities))]
[Migration("20240620100639_AddedDeviceValueChangeTable")]
public partial class AddedDeviceValueChangeTable : Migration {
}
