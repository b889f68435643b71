/*
 * Declares a partial Entity Framework Core migration class whose shown code adds only a
 * parameterless constructor.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddNewYouviIcons : Migration
    {
        /// <summary>
        /// Runs only the base Migration constructor; Entity Framework Core creates migrations
        /// through a parameterless constructor.
        /// </summary>
        public AddNewYouviIcons()
        {
        }
    }
}
