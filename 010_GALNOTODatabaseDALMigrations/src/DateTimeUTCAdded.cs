/*
 * Registers a YouviEntities migration whose attribute ID fixes where EF applies it relative to the
 * other migrations in this set.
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
    [Migration("20220506065258_DateTimeUTCAdded")]
    public class DateTimeUTCAdded : Migration
    {
    }
}
