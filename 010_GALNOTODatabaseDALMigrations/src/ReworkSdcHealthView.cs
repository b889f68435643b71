/*
 * Registers a GalnotoEntities migration that EF Core places among the others by its id.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// Its timestamp 20221013115118 sorts after ChangeSdcHealthViewComparison's 20221006110647, so
    /// that migration is applied first.
    /// </summary>
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20221013115118_ReworkSdcHealthView")]
    public class ReworkSdcHealthView : Migration
    {
    }
}
