/*
 * Marks this class as a GalnotoEntities migration, sequenced by its timestamped id.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// The id ends in ChangedCommonConstraintAndCompIdName rather than the class name, and a
    /// database that has already applied it matches on that id.
    /// </summary>
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230221135605_ChangedCommonConstraintAndCompIdName")]
    public class CommonConstraintCompIdChange : Migration
    {
    }
}
