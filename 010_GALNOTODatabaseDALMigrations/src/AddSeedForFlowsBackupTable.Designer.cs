using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Storage.Internal;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20241202095855_AddSeedForFlowsBackupTable")]
    public partial class AddSeedForFlowsBackupTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
           migrationBuilder.InsertData(
            table: "flows_backup",
            columns: new[] { "shlflowbackupId", "FlowsBackupName", "FlowsBackupCreatedTime", "FlowsBackupContent" },
            values: new object[,]
            {
            { 1, "FlowBackupOne", DateTime.UtcNow, "{jsonsting content string}"}
            });
        }

  
    }
}
