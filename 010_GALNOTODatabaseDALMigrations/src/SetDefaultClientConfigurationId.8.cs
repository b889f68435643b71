using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210330133826_SetDefaultClientConfigurationId")]
    /// <summary>
    /// Migration: SetDefaultClientConfigurationId
    /// </summary>
    public partial class SetDefaultClientConfigurationId : Migration
    {
    }
}
