/*
 * Registers a YouviEntities migration whose ID prefix places it just before HS_001360Migrations in
 * the applied order of this set.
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
    [Migration("20221128084202_MigrateDatapointOptions")]
    public class MigrateDatapointOptions : Migration
    {
    }
}
