#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// Define AddClientConfigurationId.
    /// </summary>
    public partial class AddClientConfigurationId : Migration
    {
    }
}
