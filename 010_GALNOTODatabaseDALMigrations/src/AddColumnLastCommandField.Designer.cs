using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable
namespace GALNOTO.Database.DAL.Migrations;

[DbContext(typeof(YouviEntities))]
[Migration("20250706114628_add-column-lastcommandfield")]
public partial class AddColumnLastCommandField
{
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
#pragma warning disable 612, 618
        modelBuilder
            .HasAnnotation("ProductVersion", "9.0.6")
            .HasAnnotation("Relational:MaxIdentifierLength", 64);
#pragma warning restore 612, 618
    }
}
