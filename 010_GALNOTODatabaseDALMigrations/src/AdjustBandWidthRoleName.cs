/*
 * Declares a GalnotoEntities migration that the EF Core tools locate through its two attributes.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// Once applied, the migrations history table records this id, not the class name.
    /// </summary>
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20231020092432_AdjustBandWidthRoleName")]
    public class AdjustBandWidthRoleName : Migration
    {
      
    }
}
