using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Models;
namespace GALNOTO.Database.DAL.Migrations;

/// <summary>
///     Migration that sets the default value of the Id of client configuration entities.
/// </summary>
public partial class SetDefaultClientConfigurationId : Migration
{
    /// <summary>
    ///     Configures the device value changes in the target model.
    /// </summary>
    /// <param name="b"> Configuration builder used by the <see cref="YouviEntities" /> database context. </param>
    private void ConfigureDeviceValueChanges(EntityTypeBuilder b)
    {
        b.Property<int>("ValueChangeId").ValueGeneratedOnAdd();

        b.HasData(
            new { ValueChangeId = 1, Icon = (short)1, Name = "ValueChange1" },
            new { ValueChangeId = 2, Icon = (short)1, Name = "ValueChange2" },
            new { ValueChangeId = 3, Icon = (short)1, Name = "ValueChange3" }
        );

        b.Property<short>("Icon")
            .HasColumnType("smallint");

        b.Property<string>("Name")
            .IsRequired()
            .HasMaxLength(50);

        b.HasKey("ValueChangeId");

        b.ToTable("DeviceValueChanges");
    }

    /// <summary>
    ///     Configures the view model filters of the user settings in the target model.
    /// </summary>
    /// <param name="b"> Configuration builder used by the <see cref="YouviEntities" /> database context. </param>
    private void ConfigureUserSettingsViewModelFilters(EntityTypeBuilder b)
    {
        b.HasData(
            new { Id = 1, AddTime = new DateTime(2021, 3, 30) }
        );

        b.Property<int>("Id").ValueGeneratedOnAdd();
        b.Property<DateTime>("AddTime");
        b.HasKey("Id");
        b.ToTable("UserSettingsViewModelFilters");
    }

    /// <summary>
    ///     Configures the view model filter types of the user settings in the target model.
    /// </summary>
    /// <param name="b"> Configuration builder used by the <see cref="YouviEntities" /> database context. </param>
    private void ConfigureUserSettingsViewModelFilterTypes(EntityTypeBuilder b)
    {
        b.HasData(
            new { Id = 0, Name = "DeviceValueListViewModel" },
            new { Id = 1, Name = "DeviceListViewModel" },
            new { Id = 2, Name = "IncomeCodesViewModel" },
            new { Id = 3, Name = "ReportViewModel" },
            new { Id = 4, Name = "BlockListViewModel" }
        );

        b.Property<int>("Id");

        b.Property<string>("Name")
            .IsRequired()
            .HasMaxLength(50);

        b.HasKey("Id");

        b.ToTable("UserSettingsViewModelFilterTypes");
    }

    /// <summary>
    ///     Configures the report view model filters of the user settings in the target model.
    /// </summary>
    /// <param name="b"> Configuration builder used by the <see cref="YouviEntities" /> database context. </param>
    private void ConfigureUserSettingsReportViewModelFilters(EntityTypeBuilder b)
    {
        b.Property<int>("Id");
        b.Property<int>("ReportType");
        b.Property<int>("UserSettingsViewModelFilterId");
        b.HasIndex("ReportType");
        b.HasIndex("UserSettingsViewModelFilterId");
        b.HasKey("Id");
        b.ToTable("UserSettingsReportViewModelFilters");
    }

    /// <summary>
    ///     Configures the counts of periodic telegrams in the target model.
    /// </summary>
    /// <param name="b"> Configuration builder used by the <see cref="YouviEntities" /> database context. </param>
    private void ConfigurePeriodicTelegramCount(EntityTypeBuilder b)
    {
        b.Property<int>("Id");
        b.HasKey("Id");

        b.HasData(
            new { Id = 0, Name = "genau eine" },
            new { Id = 1, Name = "mehrere" },
            new { Id = 2, Name = "unbegrenzt" }
        );

        b.ToTable("PeriodicTelegramCount");

        b.Property<string>("Name")
            .IsRequired()
            .HasMaxLength(50);
    }

    /// <summary>
    ///     Configures the income code filter types of the user settings in the target model.
    /// </summary>
    /// <param name="b"> Configuration builder used by the <see cref="YouviEntities" /> database context. </param>
    private void ConfigureUserSettingsIncomeCodeFilterTypes(EntityTypeBuilder b)
    {
        b.Property<int>("Id");
        b.HasKey("Id");

        b.HasData(
            new { Id = 0, Name = "Type" },
            new { Id = 1, Name = "IncomeType" },
            new { Id = 2, Name = "Direction" },
            new { Id = 3, Name = "Protocol" },
            new { Id = 4, Name = "Status" },
            new { Id = 5, Name = "ShowTelegramTrafficLight" },
            new { Id = 6, Name = "IsLearnedTelegram" },
            new { Id = 7, Name = "HasUnlearnedTeachInSender" }
        );

        b.Property<string>("Name")
            .IsRequired()
            .HasMaxLength(50);

        b.ToTable("UserSettingsIncomeCodeFilterTypes");
    }

    /// <summary>
    ///     Configures the report types in the target model.
    /// </summary>
    /// <param name="b"> Configuration builder used by the <see cref="YouviEntities" /> database context. </param>
    private void ConfigureReportTypes(EntityTypeBuilder b)
    {
        b.Property<int>("Id");

        b.Property<string>("ProtocolPriority")
            .HasColumnType("VARCHAR(255)");

        b.HasKey("Id");

        b.ToTable("ReportTypes");
    }

    /// <summary>
    ///     Configures the device property types in the target model.
    /// </summary>
    /// <param name="b"> Configuration builder used by the <see cref="YouviEntities" /> database context. </param>
    private void ConfigureDevicePropertyTypes(EntityTypeBuilder b)
    {
        b.Property<int>("Id");

        b.HasData(
            new { Id = 1, Name = "Int" },
            new { Id = 2, Name = "Byte" },
            new { Id = 3, Name = "String" }
        );

        b.ToTable("DevicePropertyTypes");

        b.Property<string>("Name")
            .IsRequired()
            .HasMaxLength(50);

        b.HasKey("Id");
    }

    /// <summary>
    ///     Configures the blocking types in the target model.
    /// </summary>
    /// <param name="b"> Configuration builder used by the <see cref="YouviEntities" /> database context. </param>
    private void ConfigureBlockingTypes(EntityTypeBuilder b)
    {
        b.Property<int>("Id");

        b.HasData(
            new { Id = 0, Type = "Manual" },
            new { Id = 1, Type = "Schedule" }
        );

        b.ToTable("BlockingTypes");

        b.Property<string>("Type")
            .IsRequired()
            .HasMaxLength(50);

        b.HasKey("Id");
    }

    /// <summary>
    ///     Configures the block definitions in the target model.
    /// </summary>
    /// <param name="b"> Configuration builder used by the <see cref="YouviEntities" /> database context. </param>
    private void ConfigureBlockDefinitions(EntityTypeBuilder b)
    {
        b.Property<int>("Id");

        b.HasData(
            new { Id = 0, CaptionResourceKey = "BlockDefinitionNameMotion" },
            new { Id = 1, CaptionResourceKey = "BlockDefinitionNameSabotage" },
            new { Id = 2, CaptionResourceKey = "BlockDefinitionNameSmoke" }
        );

        b.ToTable("BlockDefinitions");

        b.Property<string>("CaptionResourceKey")
            .IsRequired()
            .HasMaxLength(50);

        b.HasKey("Id");
    }

    /// <summary>
    ///     Configures the received acknowledgements in the target model.
    /// </summary>
    /// <param name="b"> Configuration builder used by the <see cref="YouviEntities" /> database context. </param>
    private void ConfigureReceivedAcks(EntityTypeBuilder b)
    {
        b.Property<int>("Id");
        b.Property<int>("MessageSourceId");
        b.Property<string>("Message").HasMaxLength(50);
        b.HasIndex("MessageSourceId");
        b.HasKey("Id");
        b.ToTable("ReceivedAcks");
    }
}
