/*
 * Declares an Entity Framework Core migration that is bound to GalnotoEntities and is found and
 * ordered through its attributes.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// Migrations are applied in order of their id, so the timestamp prefix fixes where this step
    /// falls.
    /// </summary>
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20220524103152_AddCustomerReport")]
    public class AddCustomerReport : Migration
    {
    }
}
