using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;
#nullable disable
namespace GALNOTO.Database.DAL.Migrations {
    [DbContext(typeof(GalnotoEntities))]
    [global::Microsoft.EntityFrameworkCore.Migrations.Migration("20230918110748_AddedKnxText")]
    public partial class AddedKnxText : global::Microsoft.EntityFrameworkCore.Migrations.Migration {
    }
}
