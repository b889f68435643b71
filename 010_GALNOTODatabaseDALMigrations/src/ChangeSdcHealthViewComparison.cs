using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// The DbContext attribute binds this migration to GalnotoEntities; other contexts never pick
    /// it up or apply it.
    /// </summary>
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20221006110647_ChangeSdcHealthViewComparison")]
    public class ChangeSdcHealthViewComparison : Migration
    {
    }
}
