namespace GALNOTO.Database.DAL.Migrations {
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    using GALNOTO.Database.DAL.Models;
    [DbContext(typeof(YouviEntities))]
    [Migration("20211018090314_AddPressureSensorSetup")]
    public partial class AddPressureSensorSetup : Migration {
    }
}
