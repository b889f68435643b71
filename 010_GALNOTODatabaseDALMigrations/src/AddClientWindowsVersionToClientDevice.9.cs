using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore.Metadata;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20241025065352_AddClientWindowsVersionToClientDevice")]
    public partial class AddClientWindowsVersionToClientDevice : Migration
    {
    }
}
