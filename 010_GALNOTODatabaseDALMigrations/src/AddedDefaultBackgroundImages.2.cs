/*
 * Marks an EF Core migration for the YouviEntities context; the Migration attribute's identifier
 * lets EF Core find it and set where it runs in the migration order.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using GALNOTO.Database.DAL.Models;
namespace GALNOTO.Database.DAL.Migrations;

[DbContext(typeof(YouviEntities))]
[Migration("20230915132400_AddedDefaultBackgroundImages")]
public partial class AddedDefaultBackgroundImages : Migration
{
    /// <summary>
    /// Empty on purpose: EF Core builds migration objects through a parameterless constructor.
    /// </summary>
    public AddedDefaultBackgroundImages()
    {
    }
}
