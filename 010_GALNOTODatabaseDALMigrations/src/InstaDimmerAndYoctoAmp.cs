using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable
namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class InstaDimmerAndYoctoAmp : Migration
    {
    }
}
