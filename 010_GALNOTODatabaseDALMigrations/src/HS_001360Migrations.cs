/*
 * Registers a YouviEntities migration. EF applies pending migrations in ascending ID order, and
 * this ID's prefix sorts latest in this set.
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
    [Migration("20221129094415_HS_001360Migrations")]
    public class HS_001360Migrations : Migration
    {
    }
}
