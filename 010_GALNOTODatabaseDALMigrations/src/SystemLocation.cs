/*
 * Registers a YouviEntities migration that, going by the attribute IDs, EF applies right after
 * RemovedAreaFromVisuAndRemovedVplSystem.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220817080905_SystemLocation")]
    public class SystemLocation : Migration
    {
    }
}
