/*
 * Part of the YouviEntities context that holds a static logger hook and the GroupFunction entity
 * mapping.
 */
using System.Collections.Concurrent;
using System.Net.NetworkInformation;
using System.Text.Json;
using System.Text.Json.Serialization;

using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using Microsoft.Extensions.Logging;

using GALNOTO.Database.DAL.Models.Transients;

using GALNOTO.MessageBus.Common;
using GALNOTO.Database.Dtos;
using GALNOTO.Database.DAL.Migrations;
using GALNOTO.Database.Dtos.CommandDescriptor;

namespace GALNOTO.Database.DAL.Models
{
    /// <summary>
    /// Representation of the Youvi main DB including triggers
    /// </summary>
    public partial class YouviEntities
    {
        #region public static methods

        /// <summary>
        /// A null factory is ignored, so a logger set by an earlier call stays in place. Otherwise
        /// Logger is replaced for every user of the class, because the field is static.
        /// </summary>
        public static void AttachLogger(ILoggerFactory loggerFactory) {
            if (loggerFactory != null)
            {
                Logger = loggerFactory.CreateLogger<YouviEntities>();
            }
        }

        #endregion public static methods

        #region public methods

        public static void EntityConfiguration(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<GroupFunction>(entity =>
            {
                // Composite key over the same four columns that the FlattenGroupFunctions
                // migration makes the primary key, mapped to the GroupFunction table.
                entity.HasKey(e => new { e.GroupId, e.RestName, e.Direction, e.InterfaceId });

                entity.ToTable("GroupFunction");
            });
        }
        #endregion public methods
    }
}
