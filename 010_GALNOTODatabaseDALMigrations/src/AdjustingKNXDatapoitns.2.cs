/*
 * Registers the earlier AdjustingKNXDatapoitns migration. Its class name carries the ID's numeric
 * prefix so that it does not clash with the later one.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220530121116_AdjustingKNXDatapoitns")]
    public class AdjustingKNXDatapoitns_20220530121116 : Migration
    {
    }
}
