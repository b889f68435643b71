using Microsoft.EntityFrameworkCore.Migrations;


#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class Add_Tag_To_Dynamic_Label : Migration
    {
    }
}
