/*
 * Records a migration with no schema operations, since both Up and Down are empty. Applying it
 * only adds its ID to the migrations history, and reverting it only removes that entry.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230713075617_mod_Periodic-Protocol-Settingstable_pluginName_nullable")]
    public partial class mod_Periodic_Protocol_Settingstable_pluginName_nullable : Migration
    {
        protected override void Up(MigrationBuilder mbuilder)
        {
            
        }

        protected override void Down(MigrationBuilder mbuilder)
        {

        }
    }
}
