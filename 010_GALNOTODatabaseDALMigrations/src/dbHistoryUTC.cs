/*
 * Registers a YouviEntities migration ordered by its attribute ID, which places it after
 * DateTimeUTCAdded in the applied sequence.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220509113208_dbHistoryUTC")]
    public class dbHistoryUTC : Migration
    {
    }
}
