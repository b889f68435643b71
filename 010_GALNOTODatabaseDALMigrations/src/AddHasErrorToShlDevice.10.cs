using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210419083549_AddHasErrorToShlDevice")]
    /// <summary>
    /// Migration: AddHasErrorToShlDevice
    /// </summary>
    public partial class AddHasErrorToShlDevice : Migration
    {
    }
}
