/*
 * Declares a YouviEntities migration whose ID prefix sorts just before SystemLocation's, so EF
 * applies the two in that order.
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
    [Migration("20220817075340_RemovedAreaFromVisuAndRemovedVplSystem")]
    public class RemovedAreaFromVisuAndRemovedVplSystem : Migration
    {
    }
}
