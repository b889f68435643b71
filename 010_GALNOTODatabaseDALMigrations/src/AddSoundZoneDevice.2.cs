/*
 * Links an Entity Framework Core migration to the GalnotoEntities context through attributes; the
 * migration id sets where it falls in the ordered sequence.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20210728131047_AddSoundZoneDevice")]
    public partial class AddSoundZoneDevice : Migration
    {
        /// <summary>
        /// EF Core creates migrations through a parameterless constructor; this one does no setup.
        /// </summary>
        public AddSoundZoneDevice()
        {
        }
    }
}
