/*
 * Registers the later AdjustingKNXDatapoitns migration for YouviEntities, which EF runs after the
 * class whose name includes the earlier prefix.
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
    [Migration("20220530122726_AdjustingKNXDatapoitns")]
    public class AdjustingKNXDatapoitns : Migration
    {
    }
}
