/*
 * Defines the reverse step of an Entity Framework Core migration tied to the GalnotoEntities
 * context, and makes that step refuse to run, so this schema change cannot be rolled back.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;
using System;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230925105942_AddedUserPermissionsForDevice")]
    public partial class AddedUserPermissionsForDevice : Migration
    {
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverting the database to an earlier migration calls this method, which throws
            // NotSupportedException instead of undoing the change.
            throw new NotSupportedException("Down Migration is not supported.");
        }
    }
}
