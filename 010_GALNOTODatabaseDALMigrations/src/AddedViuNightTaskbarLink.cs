/*
 * Registers a migration for the YouviEntities context. EF identifies it by the attribute ID, so
 * renaming the class does not change it.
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
    [Migration("20220821133426_AddedViuNightTaskbarLink")]
    public class AddedViuNightTaskbarLink : Migration
    {
    }
}
