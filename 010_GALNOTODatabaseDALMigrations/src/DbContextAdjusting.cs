/*
 * Registers the earlier DbContextAdjusting migration for YouviEntities, which EF orders by its
 * attribute ID ahead of the same-named DbContextAdjusting1.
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
    [Migration("20220502120512_DbContextAdjusting")]
    public class DbContextAdjusting : Migration
    {
    }
}
