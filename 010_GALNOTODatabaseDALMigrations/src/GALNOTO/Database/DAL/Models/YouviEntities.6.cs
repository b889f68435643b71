/*
 * EF Core context exposing one DbSet per SHL table. OnModelCreating hands all configuration to
 * OnModelCreatingPartial; if no part implements it, EF conventions alone shape the model.
 */
using Microsoft.EntityFrameworkCore;

namespace GALNOTO.Database.DAL.Models;

public partial class YouviEntities : DbContext
{

    /// <summary>
    /// No options are supplied here, so the provider and connection must come from elsewhere before
    /// queries run.
    /// </summary>
    public YouviEntities()
    {
    }

    /// <summary>
    /// Options carry the database provider and connection, typically when the context is resolved
    /// through dependency injection.
    /// </summary>
    public YouviEntities(DbContextOptions<YouviEntities> options)
        : base(options)
    {
    }

    public virtual DbSet<ShlAlert> ShlAlerts { get; set; }

    public virtual DbSet<ShlSingleRelay> ShlSingleRelays { get; set; }

    public virtual DbSet<ShlWebWidgetSetup> ShlWebWidgetSetups { get; set; }

    public virtual DbSet<ShlWidget> ShlWidgets { get; set; }
    public virtual DbSet<ShlWidgetDataSetting> ShlWidgetDataSettings { get; set; }
    public virtual DbSet<ShlWidgetGroup> ShlWidgetGroups { get; set; }
    public virtual DbSet<ShlWidgetKnxAddress> ShlWidgetKnxAddresses { get; set; }
    public virtual DbSet<ShlWidgetLogValue> ShlWidgetLogValues { get; set; }

    public virtual DbSet<ShlWidgetLogAttribute> ShlWidgetLogAttributes { get; set; }

    public virtual DbSet<ShlWidgetUi> ShlWidgetUis { get; set; }

    public virtual DbSet<ShlWidgetView> ShlWidgetViews { get; set; }



    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        OnModelCreatingPartial(modelBuilder);
    }

    /// <summary>
    /// A partial method with no body: another part of this class may implement it to add mappings.
    /// </summary>
    partial void OnModelCreatingPartial(ModelBuilder modelBuilder);
}
