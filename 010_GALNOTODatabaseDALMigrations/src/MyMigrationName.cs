/*
 * Declares a migration for YouviEntities, which its Migration attribute ID places ahead of the
 * NamingAdjusted pair.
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
    [Migration("20220505100348_MyMigrationName")]
    public class MyMigrationName : Migration
    {
    }
}
