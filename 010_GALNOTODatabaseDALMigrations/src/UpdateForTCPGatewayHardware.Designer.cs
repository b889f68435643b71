using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220727071404_UpdateForTCPGatewayHardware")]
    partial class UpdateForTCPGatewayHardware
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            
        }
    }
}
