namespace GALNOTO.Database.DAL.Migrations
{
    using System.Transactions;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
    using Microsoft.EntityFrameworkCore.Storage;
    using MySqlConnector;
    using GALNOTO.Database.DAL.Models;

    [DbContext(typeof(YouviEntities))]
    [Migration("20240606144803_RemoveNumericHistoryTable")]
    public partial class RemoveNumericHistoryTable : Migration
    {
    }
}
