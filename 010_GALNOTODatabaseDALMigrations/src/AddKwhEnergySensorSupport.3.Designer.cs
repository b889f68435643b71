using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddKwhEnergySensorSupport : Migration
    {
        private sealed partial class mr
        {
        }
    }
}
