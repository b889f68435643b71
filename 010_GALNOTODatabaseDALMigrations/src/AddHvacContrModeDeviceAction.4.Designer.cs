using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddHvacContrModeDeviceAction : Migration
    {
        private sealed partial class pa
        {
            internal void azlu(EntityTypeBuilder b)
            {
                b.Property<int>("CacheId").ValueGeneratedOnAdd().HasColumnType("int");

                b.Property<int>("LocalizedCacheId")
                    .HasColumnType("int");

                b.Property<int?>("LocalizedStoreTypeId")
                    .HasColumnType("int");

                b.Property<ulong?>("ParentCacheEntryTypeId")
                    .HasColumnType("bigint unsigned");

                b.Property<ulong>("RuleInverted")
                    .HasColumnType("bigint unsigned");

                b.Property<string>("RuleKey")
                    .HasMaxLength(179)
                    .HasColumnType("varchar(179)");

                b.Property<ulong>("StoreCacheEntryTypeId")
                    .HasColumnType("bigint unsigned");

                b.Property<string>("TextLocalized")
                    .IsRequired()
                    .HasMaxLength(142)
                    .HasColumnType("varchar(142)");

                b.Property<string>("TextNeutral")
                    .HasMaxLength(22)
                    .HasColumnType("varchar(22)");

                b.HasIndex("LocalizedCacheId");

                b.HasIndex("LocalizedStoreTypeId");

                b.ToTable("HvacContrModeRuleLocalizedCache");

                b.HasKey("CacheId");
            }

            internal void azlv(EntityTypeBuilder b)
            {
                b.Property<int>("CacheId").ValueGeneratedOnAdd().HasColumnType("int");

                b.Property<string>("Description")
                    .IsRequired()
                    .HasColumnType("longtext");

                b.Property<string>("Identifier")
                    .HasColumnType("longtext");

                b.Property<ulong>("InverselyApplies")
                    .HasColumnType("bigint unsigned");

                b.Property<string>("Key")
                    .HasColumnType("longtext");

                b.Property<ulong>("StoreCacheEntryTypeId")
                    .HasColumnType("bigint unsigned");

                b.ToTable("HvacContrModeRuleCache");

                b.HasKey("CacheId");

                b.HasData(
                    new
                    {
                        CacheId = 1,
                        Description = "",
                        Identifier = "Default",
                        InverselyApplies = 0ul,
                        Key = "",
                        StoreCacheEntryTypeId = 0ul
                    });
            }

            internal void azlw(EntityTypeBuilder b)
            {
                b.Property<int>("CacheId").ValueGeneratedOnAdd().HasColumnType("int");

                b.Property<string>("AssemblyName")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.Property<ulong>("BaseCacheEntryTypeId")
                    .HasColumnType("bigint unsigned");

                b.Property<ulong>("ElementCacheEntryTypeId")
                    .HasColumnType("bigint unsigned");

                b.Property<int>("Id")
                    .HasColumnType("int");

                b.Property<int?>("ParentId")
                    .HasColumnType("int");

                b.Property<string>("Source")
                    .IsRequired()
                    .HasMaxLength(142)
                    .HasColumnType("varchar(142)");

                b.Property<ulong>("StoreCacheEntryTypeId")
                    .HasColumnType("bigint unsigned");

                b.Property<string>("TypeName")
                    .HasMaxLength(178)
                    .HasColumnType("varchar(178)");

                b.HasIndex("Id");

                b.HasIndex("ParentId");

                b.ToTable("StoreTypeCache");

                b.HasKey("CacheId");
            }

            internal void azlx(EntityTypeBuilder b)
            {
                b.Property<int>("CacheId").ValueGeneratedOnAdd().HasColumnType("int");

                b.Property<byte[]>("Data")
                    .IsRequired()
                    .HasMaxLength(173)
                    .HasColumnType("LONGBLOB");

                b.Property<string>("Error")
                    .HasMaxLength(220)
                    .HasColumnType("varchar(220)");

                b.Property<string>("Key")
                    .HasMaxLength(142)
                    .HasColumnType("varchar(142)");

                b.Property<string>("LocatedInStore")
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.Property<string>("LocatedInStream")
                    .HasMaxLength(179)
                    .HasColumnType("varchar(179)");

                b.Property<string>("StoredIn")
                    .HasMaxLength(178)
                    .HasColumnType("varchar(178)");

                b.Property<string>("Subkey")
                    .HasMaxLength(142)
                    .HasColumnType("varchar(142)");

                b.Property<double>("TimeCacheCreated")
                    .HasColumnType("double");

                b.Property<double>("TimeCacheUpdated")
                    .HasColumnType("double");

                b.Property<double>("TimeNodeCreated")
                    .HasColumnType("double");

                b.Property<double>("TimeNodeUpdated")
                    .HasColumnType("double");

                b.ToTable("PersistedDataCache");

                b.HasKey("CacheId");
            }

            internal void azly(EntityTypeBuilder b)
            {
                b.Property<int>("CacheId").ValueGeneratedOnAdd().HasColumnType("int");

                b.Property<byte[]>("Hash")
                    .IsRequired()
                    .HasMaxLength(173)
                    .HasColumnType("LONGBLOB");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(178)
                    .HasColumnType("varchar(178)");

                b.Property<string>("Source")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.ToTable("CachedDeviceNameIdentifiers");

                b.HasKey("CacheId");

                b.HasAlternateKey("Name")
                    .HasName("AlternateKey_Name");
            }

            internal void azlz(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.StoreTypeCache", "LocalizedStoreType")
                    .WithMany("UiHvacContrModeRuleDescLocal")
                    .HasForeignKey("LocalizedStoreTypeId")
                    .HasConstraintName("ForeignKey_HvacContrModeRuleLocalizedCache_StoreTypeCache")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("YOUVI.Database.DAL.Models.HvacContrModeRuleCache", "Rule")
                    .WithMany("UiHvacContrModeRuleDescLocal")
                    .HasForeignKey("RuleId")
                    .HasConstraintName("ForeignKey_HvacContrModeRuleLocalizedCache_HvacContrModeRuleCache")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("LocalizedStoreType");

                b.Navigation("Rule");
            }

            internal void azma(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.PersistedDataCache", "LocalizedCache")
                    .WithMany("HvacContrModeRuleLocalizedCache")
                    .HasForeignKey("LocalizedCacheId")
                    .HasConstraintName("ForeignKey_HvacContrModeRuleLocalizedCache_PersistedData")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("LocalizedCache");
            }

            internal void azmb(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.StoreTypeCache", "StoreCacheEntryType")
                    .WithMany("PersistedData")
                    .HasForeignKey("StoreCacheEntryTypeId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("StoreCacheEntryType");
            }

            internal void azmc(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.HvacContrAction", "Action")
                    .WithOne("Rule")
                    .HasForeignKey("YOUVI.Database.DAL.Models.HvacContrModeRuleCache", "CacheId")
                    .HasConstraintName("ForeignKey_HvacContrModeRuleCache_HvacContrAction")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Action");
            }

            internal void azmd(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.CachedDeviceNameIdentifier", "CacheKeyMatch")
                    .WithOne("DeviceAction")
                    .HasForeignKey("YOUVI.Database.DAL.Models.DeviceAction", "Id")
                    .HasConstraintName("ForeignKey_DeviceAction_CachedDeviceNameIdentifiers")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("YOUVI.Database.DAL.Models.PersistedDataCache", "StoreCacheEntryType")
                    .WithMany("DeviceActions")
                    .HasForeignKey("StoreCacheEntryTypeId")
                    .HasConstraintName("ForeignKey_DeviceAction_PersistedDataCache")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("CacheKeyMatch");

                b.Navigation("StoreCacheEntryType");
            }
        }
    }
}
