using System.Transactions;
using MySqlConnector;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Query;
using GALNOTO.Database.DAL.Models;
using System.ComponentModel.DataAnnotations;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddIconInformationTable : Migration
    {
    }
}
