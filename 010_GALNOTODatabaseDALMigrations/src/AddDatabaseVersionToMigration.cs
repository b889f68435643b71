/*
 * Both directions of this migration step throw InvalidOperationException, so a migrate run in
 * either direction that reaches this step ends with that error there.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddDatabaseVersionToMigration : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // No schema operation is added before the throw, so the step changes nothing in the
            // database when it fails.
            throw new InvalidOperationException("This migration is irreversible by design and is kept for historical purposes. You cannot migrate up nor down. If you see this, your database is probably corrupted.");
        }


        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            throw new InvalidOperationException("This migration is irreversible by design and is kept for historical purposes. You cannot migrate up nor down. If you see this, your database is probably corrupted.");
        }

    }
}
