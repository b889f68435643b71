/*
 * Declares an Entity Framework Core migration class, derived from Migration, with an empty public
 * parameterless constructor.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class ShlIconsConfiguration : Migration
    {
        /// <summary>
        /// Does nothing beyond the implicit call to the base Migration constructor.
        /// </summary>
        public ShlIconsConfiguration()
        {
        }
    }
}
