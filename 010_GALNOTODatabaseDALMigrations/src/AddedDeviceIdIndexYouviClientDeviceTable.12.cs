using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Use multidimensional arrays instead of nested arrays

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedDeviceIdIndexYouviClientDeviceTable : Migration
    {
    }
}
