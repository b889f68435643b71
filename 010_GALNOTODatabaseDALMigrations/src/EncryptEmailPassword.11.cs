using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class EncryptEmailPassword : Migration
    {
    }
}
