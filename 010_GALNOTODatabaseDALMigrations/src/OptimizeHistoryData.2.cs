/*
 * Declares the OptimizeHistoryData Entity Framework Core migration class with an empty public
 * parameterless constructor.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class OptimizeHistoryData : Migration
    {
        /// <summary>
        /// Does no work of its own, so a new instance holds only what the base Migration
        /// constructor sets up.
        /// </summary>
        public OptimizeHistoryData()
        {
        }
    }
}
