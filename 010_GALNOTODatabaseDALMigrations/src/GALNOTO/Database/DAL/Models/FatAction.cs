/*
 * Adds two optional columns to FatAction; a null NaviIndexEventType means no value is stored.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;

namespace GALNOTO.Database.DAL.Models;

public partial class FatAction
{
    public int? NaviIndexEventType { get; set; }
    public string ImageId { get; set; }
}
