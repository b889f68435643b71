using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    [global::Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(global::GALNOTO.Database.DAL.Models.YouviEntities))]
    [global::Microsoft.EntityFrameworkCore.Migrations.Migration("20210318102224_ExtendPanelClientInformation")]
    public partial class ExtendPanelClientInformation : Migration
    {
    }
}
