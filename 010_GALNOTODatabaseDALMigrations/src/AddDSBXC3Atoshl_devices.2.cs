using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations;

/// <inheritdoc />
public partial class AddDSBXC3Atoshl_devices : Migration
{
}
