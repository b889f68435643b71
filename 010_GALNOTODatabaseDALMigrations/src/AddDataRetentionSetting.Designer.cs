using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using Pomelo.EntityFrameworkCore.MySql.Storage;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20250426110348_AddDataRetentionSetting")]
    partial class AddDataRetentionSetting
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.11")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YouiUatPluginsModel", b =>
                {
                    b.Property<int>("UatPluginId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("UatPluginId"));

                    b.Property<DateTime?>("CreatedAt")
                        .HasColumnType("timestamp");

                    b.Property<int>("DataRetention")
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasColumnType("longtext");

                    b.Property<string>("ErrorLevel")
                        .HasColumnType("tinytext");

                    b.Property<string>("ModelName")
                        .IsRequired()
                        .HasColumnType("tinytext");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("tinytext");

                    b.Property<string>("OrgnisationId")
                        .HasColumnType("tinytext");

                    b.Property<string>("SmartDeviceId")
                        .HasColumnType("tinytext");

                    b.Property<bool>("Status")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Type")
                        .HasColumnType("tinytext");

                    b.HasKey("UatPluginId");

                    b.ToTable("YOUUatModel");
                });
#pragma warning restore 612, 618
        }
    }
}
