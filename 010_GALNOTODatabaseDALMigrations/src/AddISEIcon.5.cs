/*
 * Declares an Entity Framework Core migration tied to the YouviEntities context, which the
 * framework finds through its DbContext and Migration attributes.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230508085223_AddISEIcon")]
    public partial class AddISEIcon : Migration
    {
        /// <summary>
        /// Applying this migration issues no schema operations, because the builder receives no
        /// calls.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {            
        }        
    }
}
